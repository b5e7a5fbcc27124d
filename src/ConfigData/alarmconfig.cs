/*
 * Row type of the alarm table, with two columns: an int id and a string bundle name. The factory
 * falls back to the default path when fileurl is null or empty.
 */
namespace ConfigData
{
   /// <summary>
   /// Alarm region row keyed by int: the asset it shows.
   /// </summary>
   public class alarmconfig : RawData<int>
   {
      public string assetbundleName;
      public alarmconfig()
      {
      }

      public static RawDataIntDictionary<alarmconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<alarmconfig>( "config/rawdata/alarmconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<alarmconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// Two matches the number of columns Read consumes.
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
            return "0ff1c628cc9b33c531ffae9a3d784abe";
         }
      }

      /// <summary>
      /// Reads the id, then the string, in stored order. Read always returns true, so no row is
      /// rejected here.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               assetbundleName = RawFileReader.stringRead(file);
         return true;
      }
   }
}
