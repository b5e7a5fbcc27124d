using System.Collections.Generic;
namespace ConfigData
{
   /// <summary>
   /// Skill row keyed by the skill id. cd and the two costs are lists indexed by skill level
   /// minus one; cd is in milliseconds.
   /// </summary>
   public class skillconfig : RawData<int>
   {
      public string name;
      public int mActionId;
      public int harm;
      public List<int> cd;
      public List<int> hpCost;
      public List<int> mpCost;
      public int moveCast;
      public int moveDis;
      public int runActionWhenNoTarget;
      public int specialBuffCond;
      public int triggeredSkillBehavior;
      public int AIPriority;
      public int skillClass;
      public int textFlow;
      public skillconfig()
      {
      }

      /// <summary>
      /// A null or empty fileurl selects the default table path.
      /// </summary>
      public static RawDataIntDictionary<skillconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<skillconfig>( "config/rawdata/skillconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<skillconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 15;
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
            return "56809f72793edae7952edabfda0bd70c";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               name = RawFileReader.stringRead(file);
               mActionId = RawFileReader.intRead(file);
               harm = RawFileReader.intRead(file);
               cd = RawFileReader.List_intRead(file);
               hpCost = RawFileReader.List_intRead(file);
               mpCost = RawFileReader.List_intRead(file);
               moveCast = RawFileReader.intRead(file);
               moveDis = RawFileReader.intRead(file);
               runActionWhenNoTarget = RawFileReader.intRead(file);
               specialBuffCond = RawFileReader.intRead(file);
               triggeredSkillBehavior = RawFileReader.intRead(file);
               AIPriority = RawFileReader.intRead(file);
               skillClass = RawFileReader.intRead(file);
               textFlow = RawFileReader.intRead(file);
         return true;
      }

      /// <summary>
      /// Seconds every cooldown is shortened by: the expected network delay, so the client's
      /// cooldown does not end later than the server's.
      /// </summary>
      public static float s_CDLatency = 0.1f;

      public bool IsHarmSkill
      {
         get
         {
            return harm != 0;
         }
      }

      public static float GetCDTimeMSECWithLatency(int msec)
      {
         return UnityEngine.Mathf.Max(0f, msec * 0.001f - s_CDLatency);
      }

      public float GetCDTimeWithLatency(int levelIndex)
      {
         return GetCDTimeMSECWithLatency(LevelValue(cd, levelIndex));
      }

      /// <summary>
      /// Whether the caster can pay the skill at this level: HP must stay above the HP cost,
      /// MP must cover the MP cost.
      /// </summary>
      public eCastSkillCondition CheckCost(int level, ulong hp, uint mp)
      {
         int hpCostNow = LevelValue(hpCost, level - 1);
         if (hpCostNow > 0 && hp <= (ulong)hpCostNow)
         {
            return eCastSkillCondition.eHPValue;
         }
         int mpCostNow = LevelValue(mpCost, level - 1);
         if (mpCostNow > 0 && mp < (uint)mpCostNow)
         {
            return eCastSkillCondition.eMPValue;
         }
         return eCastSkillCondition.eOK;
      }

      /// <summary>
      /// The value for a level index; past the end of the list the last value holds.
      /// </summary>
      static int LevelValue(List<int> values, int index)
      {
         if (values == null || values.Count == 0)
         {
            return 0;
         }
         return values[UnityEngine.Mathf.Clamp(index, 0, values.Count - 1)];
      }
   }
}
