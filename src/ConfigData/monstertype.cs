/*
 * Describes an int-keyed monstertype record of mostly int settings, a color string and a
 * born_invincible bool, loaded through RawDataIntDictionary. The factory supplies the path and
 * constants, and Read fills one record in the order the file stores it.
 */
namespace ConfigData
{
   public class monstertype : RawData<int>
   {
      public int cankickout;
      public int canmove;
      public int type;
      public int superhplimit;
      public int ctrtimemod;
      public int weaktime;
      public int effect;
      /// <summary>
      /// Kept as the string read from the file; nothing here parses it into another form.
      /// </summary>
      public string color;
      public int hpnum;
      public int hitreact_delay;
      public bool born_invincible;
      public monstertype()
      {
      }

      /// <summary>
      /// Null or empty fileurl falls back to "config/rawdata/monstertype"; otherwise the given path
      /// is used.
      /// </summary>
      public static RawDataIntDictionary<monstertype> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<monstertype>( "config/rawdata/monstertype" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<monstertype>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 12;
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
            return "300b8d75b4b1a6b73d9c2b478cb40a67";
         }
      }

      /// <summary>
      /// Twelve reads, id first, equal to MAXKEY; the color string sits between int columns, so its
      /// position must match the file. Always returns true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               cankickout = RawFileReader.intRead(file);
               canmove = RawFileReader.intRead(file);
               type = RawFileReader.intRead(file);
               superhplimit = RawFileReader.intRead(file);
               ctrtimemod = RawFileReader.intRead(file);
               weaktime = RawFileReader.intRead(file);
               effect = RawFileReader.intRead(file);
               color = RawFileReader.stringRead(file);
               hpnum = RawFileReader.intRead(file);
               hitreact_delay = RawFileReader.intRead(file);
               born_invincible = RawFileReader.boolRead(file);
         return true;
      }
   }
}
