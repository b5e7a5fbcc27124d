/*
 * Describes an int-keyed record mixing the string nane, float lists, one float, a nested float
 * list and int settings, loaded through RawDataIntDictionary. The factory chooses the path and
 * passes fixed constants, and Read parses eighteen values per record in stored column order.
 */
using System.Collections.Generic;
namespace ConfigData
{
   public class pettalentconfig : RawData<int>
   {
      public string nane;
      public int candelflag;
      /// <summary>
      /// A list of float lists filled by List_List_floatRead; no length checks are made here.
      /// </summary>
      public List<List<float>> changeAttr;
      public List<float> dead_parm;
      /// <summary>
      /// The single scalar float in the record, read with floatRead.
      /// </summary>
      public float relive_fee_pram;
      public List<float> fubenout_param;
      public int talk;
      public int battleRangeDelay;
      public int battleRange;
      public int awareRange;
      public int ch2ptDelay;
      public int ch2ptChance;
      public int dodgeRate;
      public List<int> dodgeDelay;
      public int callHelp;
      public int helpOtherChance;
      public int ch2followRange;
      public pettalentconfig()
      {
      }

      /// <summary>
      /// Null or empty fileurl selects "config/rawdata/pettalentconfig"; any other value is used as
      /// the path.
      /// </summary>
      public static RawDataIntDictionary<pettalentconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<pettalentconfig>( "config/rawdata/pettalentconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<pettalentconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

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
            return "9c3e453a7d54523c7ae38cb5511e6a60";
         }
      }

      /// <summary>
      /// Id, nane and candelflag come first, then four float-based reads, then eleven int-based
      /// reads with the list dodgeDelay among them. That makes eighteen in all, matching MAXKEY.
      /// Always returns true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               nane = RawFileReader.stringRead(file);
               candelflag = RawFileReader.intRead(file);
               changeAttr = RawFileReader.List_List_floatRead(file);
               dead_parm = RawFileReader.List_floatRead(file);
               relive_fee_pram = RawFileReader.floatRead(file);
               fubenout_param = RawFileReader.List_floatRead(file);
               talk = RawFileReader.intRead(file);
               battleRangeDelay = RawFileReader.intRead(file);
               battleRange = RawFileReader.intRead(file);
               awareRange = RawFileReader.intRead(file);
               ch2ptDelay = RawFileReader.intRead(file);
               ch2ptChance = RawFileReader.intRead(file);
               dodgeRate = RawFileReader.intRead(file);
               dodgeDelay = RawFileReader.List_intRead(file);
               callHelp = RawFileReader.intRead(file);
               helpOtherChance = RawFileReader.intRead(file);
               ch2followRange = RawFileReader.intRead(file);
         return true;
      }
   }
}
