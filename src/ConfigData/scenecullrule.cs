/*
 * Maps an int id to a name string and three ints (entityType, radius and maxCount). The factory
 * loads the records into a RawDataIntDictionary, and Read parses each record.
 */
namespace ConfigData
{
   public class scenecullrule : RawData<int>
   {
      public string name;
      public int entityType;
      public int radius;
      public int maxCount;
      public scenecullrule()
      {
      }

      /// <summary>
      /// Null or empty fileurl picks "config/rawdata/scenecullrule"; otherwise the given path is
      /// used with the same constants.
      /// </summary>
      public static RawDataIntDictionary<scenecullrule> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<scenecullrule>( "config/rawdata/scenecullrule" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<scenecullrule>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 5;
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
            return "afa7d4258d4f725d9434987530bc1fbb";
         }
      }

      /// <summary>
      /// Five reads, id then name then three ints, matching MAXKEY of 5; always returns true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               name = RawFileReader.stringRead(file);
               entityType = RawFileReader.intRead(file);
               radius = RawFileReader.intRead(file);
               maxCount = RawFileReader.intRead(file);
         return true;
      }
   }
}
