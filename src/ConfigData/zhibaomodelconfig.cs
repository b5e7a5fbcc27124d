using System.Collections.Generic;
namespace ConfigData
{
   /// <summary>
   /// Treasure model row keyed by the model id: how many copies orbit the character and their scale.
   /// </summary>
   public class zhibaomodelconfig : RawData<int>
   {
      public int ModelNum;
      public List<float> ModelScale;
      public zhibaomodelconfig()
      {
      }

      /// <summary>
      /// A null or empty fileurl selects the default table path.
      /// </summary>
      public static RawDataIntDictionary<zhibaomodelconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<zhibaomodelconfig>( "config/rawdata/zhibaomodelconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<zhibaomodelconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 3;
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
            return "aec67b5520324be3ae22de402b4f209c";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               ModelNum = RawFileReader.intRead(file);
               ModelScale = RawFileReader.List_floatRead(file);
         return true;
      }
   }
}
