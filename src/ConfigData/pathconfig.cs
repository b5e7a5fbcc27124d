using System.Collections.Generic;
namespace ConfigData
{
   /// <summary>
   /// A moving scene trap's path keyed by int: its points as x, z pairs in hundredths, relative
   /// to where the path starts.
   /// </summary>
   public class pathconfig : RawData<int>
   {
      public List<float> points;
      public pathconfig()
      {
      }

      /// <summary>
      /// A null or empty fileurl selects the default table path.
      /// </summary>
      public static RawDataIntDictionary<pathconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<pathconfig>( "config/rawdata/pathconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<pathconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 2;
         }
      }

      public static int SPLITTER
      {
         get
         {
            return 1;
         }
      }

      /// <summary>
      /// MD5 of the column list ("id:int,points:List<float>").
      /// </summary>
      public static string CRC
      {
         get
         {
            return "a39eeea745e2be858ed2bc24530612ce";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               points = RawFileReader.List_floatRead(file);
         return true;
      }
   }
}
