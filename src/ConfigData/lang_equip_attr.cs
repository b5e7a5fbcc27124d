/*
 * Maps an int id to a single language_string, with a factory that loads the table into a
 * RawDataIntDictionary and a Read that parses one entry.
 */
namespace ConfigData
{
   public class lang_equip_attr : RawData<int>
   {
        public string language_string;
        public lang_equip_attr()
        {
        }

        /// <summary>
        /// A null or empty fileurl picks "config/rawdata/lang_equip_attr"; any other path is used
        /// with the same constants.
        /// </summary>
        public static RawDataIntDictionary<lang_equip_attr> CreateRawDataIntDictionary(string fileurl=null)
        {
            if(string.IsNullOrEmpty(fileurl))
            {
                return new RawDataIntDictionary<lang_equip_attr>( "config/rawdata/lang_equip_attr" , MAXKEY,SPLITTER, CRC);
            }
            return new RawDataIntDictionary<lang_equip_attr>( fileurl , MAXKEY,SPLITTER, CRC);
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
             return "2a7b9a9aed41bb22a61791c6b89a2ffe";
            }
        }

        /// <summary>
        /// Reads the int id, then the string: two values, matching MAXKEY; returns true.
        /// </summary>
        public override bool Read(RawFile file)
        {
            id = RawFileReader.intRead(file);
            language_string = RawFileReader.stringRead(file);
            return true;
        }
   }
}
