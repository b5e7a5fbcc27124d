/*
 * Describes an int-keyed record of ints, two strings and int lists nested up to three deep, loaded
 * into a RawDataIntDictionary. The factory supplies the path and constants, and Read parses
 * nineteen values per record, id first, in stored column order.
 */
using System.Collections.Generic;
namespace ConfigData
{
   public class petbaseconfig : RawData<int>
   {
      public int type;
      public int sex;
      public string name;
      public int PetID;
      public string comment;
      public int modelID;
      public int headIcon;
      public List<int> base_attr;
      /// <summary>
      /// Nested int lists read by List_List_intRead; neither the outer nor the inner lengths are
      /// checked here.
      /// </summary>
      public List<List<int>> quality_init_range;
      public List<int> base_attr_limit;
      public List<int> musthavetalent;
      public List<List<int>> randtalent;
      /// <summary>
      /// Three levels of int lists, the deepest structure in this record, read in a single
      /// List_List_List_intRead call.
      /// </summary>
      public List<List<List<int>>> ablity_odds;
      public List<int> normalskilllist;
      public List<int> skilllist;
      public int ai;
      public int attackrange;
      public List<int> equitlist;
      public petbaseconfig()
      {
      }

      /// <summary>
      /// Null or empty fileurl means "config/rawdata/petbaseconfig"; otherwise the caller's path is
      /// used.
      /// </summary>
      public static RawDataIntDictionary<petbaseconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<petbaseconfig>( "config/rawdata/petbaseconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<petbaseconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// Matches the nineteen values Read consumes; keep the two equal when editing either.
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

      public static string CRC
      {
         get
         {
            return "55899964ff33caad77c03558f9aebf97";
         }
      }

      /// <summary>
      /// The two string reads, name and comment, sit between int columns, so their positions must
      /// match the file exactly. Returns true in every case.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               type = RawFileReader.intRead(file);
               sex = RawFileReader.intRead(file);
               name = RawFileReader.stringRead(file);
               PetID = RawFileReader.intRead(file);
               comment = RawFileReader.stringRead(file);
               modelID = RawFileReader.intRead(file);
               headIcon = RawFileReader.intRead(file);
               base_attr = RawFileReader.List_intRead(file);
               quality_init_range = RawFileReader.List_List_intRead(file);
               base_attr_limit = RawFileReader.List_intRead(file);
               musthavetalent = RawFileReader.List_intRead(file);
               randtalent = RawFileReader.List_List_intRead(file);
               ablity_odds = RawFileReader.List_List_List_intRead(file);
               normalskilllist = RawFileReader.List_intRead(file);
               skilllist = RawFileReader.List_intRead(file);
               ai = RawFileReader.intRead(file);
               attackrange = RawFileReader.intRead(file);
               equitlist = RawFileReader.List_intRead(file);
         return true;
      }
   }
}
