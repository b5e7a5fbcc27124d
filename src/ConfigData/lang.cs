/*
 * Maps a string id to one string, cs_string, loaded into a string-keyed RawDataDictionary from
 * "config/rawdata/lang" or from a path given by the caller.
 */
namespace ConfigData
{
   public class lang : RawData<string>
   {
      public string cs_string;
      public lang()
      {
      }

      public static RawDataDictionary<string, lang> CreateRawDataDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataDictionary<string, lang>( "config/rawdata/lang" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataDictionary<string, lang>( fileurl , MAXKEY,SPLITTER, CRC);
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

      public static string CRC
      {
         get
         {
            return "08695ed06e799c1b063149b027add93b";
         }
      }

      /// <summary>
      /// Two string reads, id then cs_string, matching MAXKEY of 2; the result is always true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.stringRead(file);
               cs_string = RawFileReader.stringRead(file);
         return true;
      }
   }
}
