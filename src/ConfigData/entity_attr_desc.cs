/*
 * Describes an int-keyed record of four description strings and an int show_type, with a factory
 * that loads all records into a RawDataIntDictionary and a Read that parses one record.
 */
namespace ConfigData
{
   public class entity_attr_desc : RawData<int>
   {
      public string desc;
      public string up_desc;
      public string down_desc;
      public string num_desc;
      public int show_type;
      public entity_attr_desc()
      {
      }

      /// <summary>
      /// Null or empty fileurl selects "config/rawdata/entity_attr_desc"; either path gets the same
      /// MAXKEY, SPLITTER and CRC.
      /// </summary>
      public static RawDataIntDictionary<entity_attr_desc> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<entity_attr_desc>( "config/rawdata/entity_attr_desc" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<entity_attr_desc>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 6;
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
            return "20a61f50148d9b414e5e3ebd8ed56140";
         }
      }

      /// <summary>
      /// Six reads in file order, id first, matching MAXKEY of 6; always returns true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               desc = RawFileReader.stringRead(file);
               up_desc = RawFileReader.stringRead(file);
               down_desc = RawFileReader.stringRead(file);
               num_desc = RawFileReader.stringRead(file);
               show_type = RawFileReader.intRead(file);
         return true;
      }
   }
}
