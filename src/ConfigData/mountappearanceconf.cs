/*
 * Row type of the mount appearance table, which carries only its int id. The factory builds the
 * table from a given url or from the default path.
 */
namespace ConfigData
{
   /// <summary>
   /// Mount appearance row keyed by int.
   /// </summary>
   public class mountappearanceconf : RawData<int>
   {
      public mountappearanceconf()
      {
      }

      public static RawDataIntDictionary<mountappearanceconf> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<mountappearanceconf>( "config/rawdata/mountappearanceconf" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<mountappearanceconf>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// One matches the single id column that Read takes.
      /// </summary>
      public static int MAXKEY
      {
         get
         {
            return 1;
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
            return "7aaab6fec930ce0ee50aa0f9c89c9a12";
         }
      }

      /// <summary>
      /// The row holds nothing beyond its key, so Read consumes one int and always returns true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
         return true;
      }
   }
}
