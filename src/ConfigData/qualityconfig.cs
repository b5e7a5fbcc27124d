/*
 * Maps an int id to three strings: an asset bundle name, an image name and a name color. The
 * factory loads the records into a RawDataIntDictionary, and Read parses each one.
 */
namespace ConfigData
{
   public class qualityconfig : RawData<int>
   {
      public string assetbundleName;
      public string imageName;
      public string nameColor;
      public qualityconfig()
      {
      }

      /// <summary>
      /// A null or empty fileurl selects "config/rawdata/qualityconfig"; both branches pass the
      /// same constants.
      /// </summary>
      public static RawDataIntDictionary<qualityconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<qualityconfig>( "config/rawdata/qualityconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<qualityconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 4;
         }
      }

      public static int SPLITTER
      {
         get
         {
            return 1;
         }
      }

      public static string CRC
      {
         get
         {
            return "351707803684be3a1e31beca3a621f47";
         }
      }

      /// <summary>
      /// Four reads, id and then three strings, matching MAXKEY of 4; nameColor stays a raw string.
      /// Returns true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               assetbundleName = RawFileReader.stringRead(file);
               imageName = RawFileReader.stringRead(file);
               nameColor = RawFileReader.stringRead(file);
         return true;
      }
   }
}
