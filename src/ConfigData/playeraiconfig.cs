/*
 * Holds one int setting per int id, together with the MAXKEY, SPLITTER and CRC constants and a
 * Read that parses one record.
 */
namespace ConfigData
{
   public class playeraiconfig : RawData<int>
   {
      public int seek_emeny_range;
        public playeraiconfig()
        {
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
             return "0ab686445ed2f8726f2f54634fe8f4fe";
            }
        }

        /// <summary>
        /// Two int reads, id then seek_emeny_range, matching MAXKEY of 2; returns true.
        /// </summary>
        public override bool Read(RawFile file)
        {
            id = RawFileReader.intRead(file);
            seek_emeny_range = RawFileReader.intRead(file);
            return true;
        }
   }
}
