using System.Collections.Generic;
namespace ConfigData
{
   /// <summary>
   /// Wing display row keyed by the model id: the four times of its show animation in
   /// milliseconds (appear, show, disappear, hide).
   /// </summary>
   public class wingshowconfig : RawData<int>
   {
      public List<int> ShowTime;
      public wingshowconfig()
      {
      }

      /// <summary>
      /// A null or empty fileurl selects the default table path.
      /// </summary>
      public static RawDataIntDictionary<wingshowconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<wingshowconfig>( "config/rawdata/wingshowconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<wingshowconfig>( fileurl , MAXKEY,SPLITTER, CRC);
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
      /// MD5 of the column list ("id:int,..." in Read order).
      /// </summary>
      public static string CRC
      {
         get
         {
            return "3f0e8ca88a6738c7caa47daa29f8fc59";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               ShowTime = RawFileReader.List_intRead(file);
         return true;
      }
   }
}
