/*
 * Maps an int id to one float list, adBoardOffset. The factory loads the records into a
 * RawDataIntDictionary, and Read parses each record.
 */
using System.Collections.Generic;
namespace ConfigData
{
   public class mountoffsetconfig : RawData<int>
   {
      /// <summary>
      /// Holds as many floats as the file stores for the record; no count is enforced here.
      /// </summary>
      public List<float> adBoardOffset;
      public mountoffsetconfig()
      {
      }

      public static RawDataIntDictionary<mountoffsetconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<mountoffsetconfig>( "config/rawdata/mountoffsetconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<mountoffsetconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 2;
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
            return "2ddb85acf84ef801a1017f49b211faba";
         }
      }

      /// <summary>
      /// Reads the id and then the float list, two values matching MAXKEY; always returns true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               adBoardOffset = RawFileReader.List_floatRead(file);
         return true;
      }
   }
}
