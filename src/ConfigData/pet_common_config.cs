/*
 * Loads pet settings rows from a raw data table: CreateRawDataIntDictionary builds the int-keyed
 * dictionary from a path, and Read fills each row's id and its one float.
 */
namespace ConfigData
{
   /// <summary>
   /// Pet settings row keyed by int; row 0 holds the shared settings.
   /// </summary>
   public class pet_common_config : RawData<int>
   {
      public float heal_hp_rate;
      public pet_common_config()
      {
      }

      /// <summary>
      /// A null or empty fileurl falls back to the default path; either way the same MAXKEY,
      /// SPLITTER and CRC go to the dictionary.
      /// </summary>
      public static RawDataIntDictionary<pet_common_config> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<pet_common_config>( "config/rawdata/pet_common_config" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<pet_common_config>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// Equals the two values Read takes from each row.
      /// </summary>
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

      /// <summary>
      /// MD5 of the column list ("id:int,..." in Read order).
      /// </summary>
      public static string CRC
      {
         get
         {
            return "93d6224670d9af6b2c5896972c1457cd";
         }
      }

      /// <summary>
      /// Each reader call takes the row's next value, so the call order must match the column order
      /// the CRC is built from.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               heal_hp_rate = RawFileReader.floatRead(file);
         return true;
      }
   }
}
