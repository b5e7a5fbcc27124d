/*
 * Defines the row type of the actor defaults table. Read pulls an int id and two floats per row,
 * and CreateRawDataIntDictionary builds the table from the given url, or from the default path
 * when none is given.
 */
namespace ConfigData
{
   /// <summary>
   /// Actor defaults row keyed by job.
   /// </summary>
   public class actorinitconfig : RawData<int>
   {
      public float fMoveSpeed;
      public float fDefaultAttackSpeed;
      public actorinitconfig()
      {
      }

      public static RawDataIntDictionary<actorinitconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<actorinitconfig>( "config/rawdata/actorinitconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<actorinitconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// Three matches the number of columns Read consumes: id and the two speeds.
      /// </summary>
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
      /// MD5 of the column list ("id:int,..." in Read order).
      /// </summary>
      public static string CRC
      {
         get
         {
            return "bd0debfe84a26aafcef8371dbcdf6b29";
         }
      }

      /// <summary>
      /// Columns must be read in stored order. Swapping the two float reads would silently exchange
      /// move speed and attack speed, since both columns are floats.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               fMoveSpeed = RawFileReader.floatRead(file);
               fDefaultAttackSpeed = RawFileReader.floatRead(file);
         return true;
      }
   }
}
