/*
 * Row type of the monster table. Its Read takes nineteen columns in stored order: mostly ints,
 * plus one float, one bool and a closing int list. The factory reads the default path when fileurl
 * is null or empty.
 */
using System.Collections.Generic;
namespace ConfigData
{
   /// <summary>
   /// Monster row keyed by the monster id. Times are in milliseconds, speeds in centimetres.
   /// </summary>
   public class monsterconfig : RawData<int>
   {
      public int monsterType;
      public int camp;
      public int showlevel;
      public int volume;
      public int moveSpeed;
      public int turnSpeed;
      public float bodySpeedWeight;
      public int shadowType;
      public int footEffect;
      public int bornBehavior;
      public int playTime;
      public int deadBehavior;
      public bool isBaiShi;
      public int delayRemove;
      public int disappear;
      public int disappear_time;
      public int dropDelay;
      public List<int> falseDrop;
      public monsterconfig()
      {
      }

      /// <summary>
      /// A null or empty fileurl falls back to the default path; any other url is passed on
      /// unchanged.
      /// </summary>
      public static RawDataIntDictionary<monsterconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<monsterconfig>( "config/rawdata/monsterconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<monsterconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// Nineteen matches the number of columns Read takes, with the falseDrop list counting as one
      /// column.
      /// </summary>
      public static int MAXKEY
      {
         get
         {
            return 19;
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
            return "8750065601365e9f5d93056423602c16";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               monsterType = RawFileReader.intRead(file);
               camp = RawFileReader.intRead(file);
               showlevel = RawFileReader.intRead(file);
               volume = RawFileReader.intRead(file);
               moveSpeed = RawFileReader.intRead(file);
               turnSpeed = RawFileReader.intRead(file);
               // bodySpeedWeight is the only float column, read between turnSpeed and shadowType.
               bodySpeedWeight = RawFileReader.floatRead(file);
               shadowType = RawFileReader.intRead(file);
               footEffect = RawFileReader.intRead(file);
               bornBehavior = RawFileReader.intRead(file);
               playTime = RawFileReader.intRead(file);
               deadBehavior = RawFileReader.intRead(file);
               // isBaiShi is the only bool column and takes a single byte, unlike the int columns
               // around it. Its place in the read order must therefore match the file exactly.
               isBaiShi = RawFileReader.boolRead(file);
               delayRemove = RawFileReader.intRead(file);
               disappear = RawFileReader.intRead(file);
               disappear_time = RawFileReader.intRead(file);
               dropDelay = RawFileReader.intRead(file);
               // falseDrop, the last column, is a count followed by that many ints. A row with a
               // count of 0 gets an empty list, not null.
               falseDrop = RawFileReader.List_intRead(file);
         return true;
      }
   }
}
