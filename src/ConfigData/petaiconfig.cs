/*
 * Describes an int-keyed record of int settings and two int lists, attack_habit and dodgeDelay,
 * loaded through RawDataIntDictionary. The factory picks the path and passes fixed constants. Read
 * parses eighteen values per record, id first, in the order the file stores them.
 */
using System.Collections.Generic;
namespace ConfigData
{
   public class petaiconfig : RawData<int>
   {
      /// <summary>
      /// An int list read in one call right after the id; its length comes from the file.
      /// </summary>
      public List<int> attack_habit;
      public int talk;
      public int battleRangeDelay;
      public int battleRange;
      public int awareRange;
      public int autoSelectRange;
      public int autoDeSelectRange;
      public int ch2ptDelay;
      public int ch2ptChance;
      public int dodgeRate;
      /// <summary>
      /// The record's second int list, read between dodgeRate and callHelp.
      /// </summary>
      public List<int> dodgeDelay;
      public int callHelp;
      public int helpOtherChance;
      public int ch2followRange;
      public int maxFollowRadius;
      public int minFollowRadius;
      public int autoAwakeRange;
      public petaiconfig()
      {
      }

      /// <summary>
      /// Null or empty fileurl gives the default "config/rawdata/petaiconfig" path; any other
      /// string is taken as the file path.
      /// </summary>
      public static RawDataIntDictionary<petaiconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<petaiconfig>( "config/rawdata/petaiconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<petaiconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// Equals the eighteen values Read pulls per record; the two stay equal only if both are
      /// edited together.
      /// </summary>
      public static int MAXKEY
      {
         get
         {
            return 18;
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
            return "97d81fbc43b5de5ac579fbfc5f4cdfc7";
         }
      }

      /// <summary>
      /// Sixteen scalar int reads and two list reads in a fixed sequence; a read moved out of place
      /// shifts every later field onto the wrong column. Always returns true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               attack_habit = RawFileReader.List_intRead(file);
               talk = RawFileReader.intRead(file);
               battleRangeDelay = RawFileReader.intRead(file);
               battleRange = RawFileReader.intRead(file);
               awareRange = RawFileReader.intRead(file);
               autoSelectRange = RawFileReader.intRead(file);
               autoDeSelectRange = RawFileReader.intRead(file);
               ch2ptDelay = RawFileReader.intRead(file);
               ch2ptChance = RawFileReader.intRead(file);
               dodgeRate = RawFileReader.intRead(file);
               dodgeDelay = RawFileReader.List_intRead(file);
               callHelp = RawFileReader.intRead(file);
               helpOtherChance = RawFileReader.intRead(file);
               ch2followRange = RawFileReader.intRead(file);
               maxFollowRadius = RawFileReader.intRead(file);
               minFollowRadius = RawFileReader.intRead(file);
               autoAwakeRange = RawFileReader.intRead(file);
         return true;
      }
   }
}
