/*
 * Row type of the buff table. Read fills nine columns per row in stored order: six ints, a string
 * and two int lists. The factory builds the table from a url, or from the default path when none
 * is given.
 */
using System.Collections.Generic;
namespace ConfigData
{
   /// <summary>
   /// Buff row keyed by the buff id.
   /// </summary>
   public class buffconfig : RawData<int>
   {
      public int buffType;
      public int behavior;
      public int anyeff_id;
      public int headeff;
      public int footeff;
      public string shader;
      public List<int> runanim;
      public List<int> transform;
      public buffconfig()
      {
      }

      public static RawDataIntDictionary<buffconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<buffconfig>( "config/rawdata/buffconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<buffconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// Nine matches the number of columns Read takes, with each list counting as one column.
      /// </summary>
      public static int MAXKEY
      {
         get
         {
            return 9;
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
            return "7b92da9da8e194a1a8c274acbc8b559a";
         }
      }

      /// <summary>
      /// The two lists come last, each stored as its count followed by its ints. For example,
      /// runanim [5,6] followed by an empty transform occupies the ints 2, 5, 6, 0.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               buffType = RawFileReader.intRead(file);
               behavior = RawFileReader.intRead(file);
               anyeff_id = RawFileReader.intRead(file);
               headeff = RawFileReader.intRead(file);
               footeff = RawFileReader.intRead(file);
               // shader is read as a single string column between footeff and runanim, so moving
               // this read would shift every later column.
               shader = RawFileReader.stringRead(file);
               runanim = RawFileReader.List_intRead(file);
               transform = RawFileReader.List_intRead(file);
         return true;
      }
   }
}
