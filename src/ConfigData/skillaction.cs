/*
 * Describes one step of a skill as a row of a raw data table: CreateRawDataIntDictionary builds
 * the int-keyed dictionary, Read fills the twenty columns of a row in column order, and DoneRead
 * then derives startPos from effpos. DoneRead reads only effpos, which Read sets, so startPos is
 * meaningful only after both have run on the row.
 */
using System.Collections.Generic;
namespace ConfigData
{
   /// <summary>
   /// Skill action row keyed by int: what one step of a skill plays. effpos is the cast offset
   /// in centimetres (right, up, forward); DoneRead turns it into startPos in metres.
   /// </summary>
   public class skillaction : RawData<int>
   {
      public List<int> effid;
      public List<int> effact;
      public bool effact_reverse;
      public List<int> effpos;
      public int flySpeed;
      public int delayFly;
      public int distance;
      public List<int> ballistics;
      public int ballistics_count;
      public int ballistics_arrive_count;
      public List<int> effid_arrive;
      public List<int> hitact;
      public List<int> hiteff;
      public int rangeCenter;
      public List<int> fConds;
      public List<int> deadBehavior;
      public int targetBehavior;
      public string get_effect_guid;
      public string set_effect_guid;
      /// <summary>
      /// Stays at its default of zero when effpos is null or has fewer than three values.
      /// </summary>
      public UnityEngine.Vector3 startPos;
      public skillaction()
      {
      }

      /// <summary>
      /// A null or empty fileurl falls back to the default path; otherwise the given path is loaded
      /// with the same MAXKEY, SPLITTER and CRC.
      /// </summary>
      public static RawDataIntDictionary<skillaction> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<skillaction>( "config/rawdata/skillaction" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<skillaction>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// Equals the twenty values Read takes from each row.
      /// </summary>
      public static int MAXKEY
      {
         get
         {
            return 20;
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
            return "8c9f6f086dbdbc47d7dc80a0c33de4e6";
         }
      }

      /// <summary>
      /// Each reader call consumes the row's next value, so inserting, dropping or reordering a
      /// line here shifts every later field.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               effid = RawFileReader.List_intRead(file);
               effact = RawFileReader.List_intRead(file);
               effact_reverse = RawFileReader.boolRead(file);
               effpos = RawFileReader.List_intRead(file);
               flySpeed = RawFileReader.intRead(file);
               delayFly = RawFileReader.intRead(file);
               distance = RawFileReader.intRead(file);
               ballistics = RawFileReader.List_intRead(file);
               ballistics_count = RawFileReader.intRead(file);
               ballistics_arrive_count = RawFileReader.intRead(file);
               effid_arrive = RawFileReader.List_intRead(file);
               hitact = RawFileReader.List_intRead(file);
               hiteff = RawFileReader.List_intRead(file);
               rangeCenter = RawFileReader.intRead(file);
               fConds = RawFileReader.List_intRead(file);
               deadBehavior = RawFileReader.List_intRead(file);
               targetBehavior = RawFileReader.intRead(file);
               get_effect_guid = RawFileReader.stringRead(file);
               set_effect_guid = RawFileReader.stringRead(file);
         return true;
      }

      public override bool DoneRead()
      {
         // Rows with fewer than three offsets keep the zero startPos; any values past the third
         // are ignored.
         if (effpos != null && effpos.Count >= 3)
         {
            // Each int becomes a float, then scales from centimetres to metres: effpos 50, 120,
            // 200 gives startPos (0.5, 1.2, 2.0).
            startPos = new UnityEngine.Vector3(effpos[0], effpos[1], effpos[2]) * 0.01f;
         }
         return true;
      }
   }
}
