/*
 * Describes an int-keyed record mixing ints, int lists, a nested list attr, a bool and a name
 * string, loaded into a RawDataIntDictionary. The factory passes a path and the fixed constants,
 * and Read parses one record in stored column order.
 */
using System.Collections.Generic;
namespace ConfigData
{
   public class mountchengzhangconfig : RawData<int>
   {
      public int consumeid;
      public List<int> baseRate;
      public List<int> expendRate;
      public int levelUpExp;
      /// <summary>
      /// A list of int lists filled in one List_List_intRead call; neither the outer nor the inner
      /// lengths are checked here.
      /// </summary>
      public List<List<int>> attr;
      public int modelid;
      public bool modelShow;
      public List<int> zhuHun;
      public List<int> zhuLing;
      public string name;
      public mountchengzhangconfig()
      {
      }

      /// <summary>
      /// Null or empty fileurl uses "config/rawdata/mountchengzhangconfig"; any other value is the
      /// path.
      /// </summary>
      public static RawDataIntDictionary<mountchengzhangconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<mountchengzhangconfig>( "config/rawdata/mountchengzhangconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<mountchengzhangconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 11;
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
            return "4fcb73960eeee353b4a74d3e49322812";
         }
      }

      /// <summary>
      /// Eleven reads, id first and name last, matching MAXKEY of 11. Always returns true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               consumeid = RawFileReader.intRead(file);
               baseRate = RawFileReader.List_intRead(file);
               expendRate = RawFileReader.List_intRead(file);
               levelUpExp = RawFileReader.intRead(file);
               attr = RawFileReader.List_List_intRead(file);
               modelid = RawFileReader.intRead(file);
               modelShow = RawFileReader.boolRead(file);
               zhuHun = RawFileReader.List_intRead(file);
               zhuLing = RawFileReader.List_intRead(file);
               name = RawFileReader.stringRead(file);
         return true;
      }
   }
}
