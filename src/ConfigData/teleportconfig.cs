/*
 * Loads teleport rows from a raw data table keyed by int: CreateRawDataIntDictionary picks the
 * default or given path, and Read fills the six columns of each row in order.
 */
namespace ConfigData
{
   /// <summary>
   /// Teleport row keyed by int: its position and reach in centimetres and the behaviours it plays.
   /// </summary>
   public class teleportconfig : RawData<int>
   {
      public int posx;
      public int posy;
      public int clientRange;
      public int behaviorid;
      public int changebehaviorid;
      public teleportconfig()
      {
      }

      /// <summary>
      /// A null or empty fileurl falls back to the default path; either way the same MAXKEY,
      /// SPLITTER and CRC are passed.
      /// </summary>
      public static RawDataIntDictionary<teleportconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<teleportconfig>( "config/rawdata/teleportconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<teleportconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// Equals the six values Read takes from each row.
      /// </summary>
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

      /// <summary>
      /// MD5 of the column list ("id:int,..." in Read order).
      /// </summary>
      public static string CRC
      {
         get
         {
            return "cc0f782db4f0912f0404cc88ae652542";
         }
      }

      /// <summary>
      /// The calls take the row's values in sequence, so their order must follow the column order
      /// the CRC is built from.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               posx = RawFileReader.intRead(file);
               posy = RawFileReader.intRead(file);
               clientRange = RawFileReader.intRead(file);
               behaviorid = RawFileReader.intRead(file);
               changebehaviorid = RawFileReader.intRead(file);
         return true;
      }
   }
}
