/*
 * Describes a record keyed by a string id with one icon string, plus a factory that loads the
 * records into a string-keyed RawDataDictionary from "config/rawdata/emot_config" or a path the
 * caller gives.
 */
namespace ConfigData
{
   public class emot_config : RawData<string>
   {
      public string icon;
      public emot_config()
      {
      }

      public static RawDataDictionary<string, emot_config> CreateRawDataDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataDictionary<string, emot_config>( "config/rawdata/emot_config" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataDictionary<string, emot_config>( fileurl , MAXKEY,SPLITTER, CRC);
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
            return "2a233b537fd6e45b758855c801973d22";
         }
      }

      /// <summary>
      /// Reads the string id and then icon, two values matching MAXKEY; returns true
      /// unconditionally.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.stringRead(file);
               icon = RawFileReader.stringRead(file);
         return true;
      }
   }
}
