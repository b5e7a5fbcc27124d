/*
 * Describes an int-keyed record with a list of bundle names, two int hide values, an int direction
 * list and an int type, loaded through RawDataIntDictionary.
 */
using System.Collections.Generic;
namespace ConfigData
{
   public class movieconfig : RawData<int>
   {
      public List<string> bundleName;
      public int hideNPC;
      public int hideMonster;
      public List<int> direction;
      public int type;
      public movieconfig()
      {
      }

      /// <summary>
      /// A null or empty fileurl selects "config/rawdata/movieconfig"; other values are passed
      /// through.
      /// </summary>
      public static RawDataIntDictionary<movieconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<movieconfig>( "config/rawdata/movieconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<movieconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 6;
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
            return "e3ef3789d0549c220fc3fa8fbd03dda1";
         }
      }

      /// <summary>
      /// Six reads in stored order, id first, equal to MAXKEY of 6; list reads and scalar reads
      /// alternate, so the sequence must track the file's columns exactly. Returns true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               bundleName = RawFileReader.List_stringRead(file);
               hideNPC = RawFileReader.intRead(file);
               hideMonster = RawFileReader.intRead(file);
               direction = RawFileReader.List_intRead(file);
               type = RawFileReader.intRead(file);
         return true;
      }
   }
}
