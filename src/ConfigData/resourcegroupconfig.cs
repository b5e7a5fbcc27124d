/*
 * Maps an int id to an int packId, an int groupId and a bundleName string, loaded into a
 * RawDataIntDictionary through the factory.
 */
namespace ConfigData
{
   public class resourcegroupconfig : RawData<int>
   {
      public int packId;
      public int groupId;
      public string bundleName;
      public resourcegroupconfig()
      {
      }

      /// <summary>
      /// Null or empty fileurl falls back to "config/rawdata/resourcegroupconfig"; any other value
      /// is the path used.
      /// </summary>
      public static RawDataIntDictionary<resourcegroupconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<resourcegroupconfig>( "config/rawdata/resourcegroupconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<resourcegroupconfig>( fileurl , MAXKEY,SPLITTER, CRC);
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
            return "9ea8679c80c109e61106f8570611c84a";
         }
      }

      /// <summary>
      /// Four reads in order id, packId, groupId, bundleName, equal to MAXKEY; the two ints must
      /// stay before the string to match the file. Always returns true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               packId = RawFileReader.intRead(file);
               groupId = RawFileReader.intRead(file);
               bundleName = RawFileReader.stringRead(file);
         return true;
      }
   }
}
