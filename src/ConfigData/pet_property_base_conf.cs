/*
 * Maps an int id to an int level and an int exp, loaded into a RawDataIntDictionary from
 * "config/rawdata/pet_property_base_conf" unless the caller names another path.
 */
namespace ConfigData
{
   public class pet_property_base_conf : RawData<int>
   {
      public int level;
      public int exp;
      public pet_property_base_conf()
      {
      }

      public static RawDataIntDictionary<pet_property_base_conf> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<pet_property_base_conf>( "config/rawdata/pet_property_base_conf" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<pet_property_base_conf>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 3;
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
      /// Passed with the path to the dictionary constructor in both factory branches.
      /// </summary>
      public static string CRC
      {
         get
         {
            return "2303207b169415b636a6be50e016dc8c";
         }
      }

      /// <summary>
      /// Three int reads (id, level, exp) matching MAXKEY of 3; the method returns true without
      /// checking the values.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               level = RawFileReader.intRead(file);
               exp = RawFileReader.intRead(file);
         return true;
      }
   }
}
