/*
 * Row type of the drop object look table. Read takes an int id and count, then one float list and
 * four int lists, and ends with a displayTime int, all in stored order. The factory uses the
 * default path when no url is given.
 */
using System.Collections.Generic;
namespace ConfigData
{
   /// <summary>
   /// Drop object look keyed by int. Bounds is centre x, y, z, radius and height; effectID keeps a
   /// placeholder 0 in front.
   /// </summary>
   public class dropobject_outfit_config : RawData<int>
   {
      public int count;
      public List<float> Bounds;
      public List<int> effectID;
      public List<int> quality_effect;
      public List<int> hit_effect;
      public List<int> trace_effect;
      public int displayTime;
      public dropobject_outfit_config()
      {
      }

      public static RawDataIntDictionary<dropobject_outfit_config> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<dropobject_outfit_config>( "config/rawdata/dropobject_outfit_config" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<dropobject_outfit_config>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// Eight matches the number of columns Read takes.
      /// </summary>
      public static int MAXKEY
      {
         get
         {
            return 8;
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
            return "d072d6d00c4b16ff397218a333db8d13";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               count = RawFileReader.intRead(file);
               // The list length comes from the file, so Read does not enforce the five Bounds
               // values; a row with fewer values gives a shorter list.
               Bounds = RawFileReader.List_floatRead(file);
               // Because of the placeholder in front, a stored list 0, 301 puts the effect id 301
               // at index 1.
               effectID = RawFileReader.List_intRead(file);
               quality_effect = RawFileReader.List_intRead(file);
               hit_effect = RawFileReader.List_intRead(file);
               trace_effect = RawFileReader.List_intRead(file);
               // displayTime is the last column, read after the four int lists, so a mismatch in
               // any earlier list count would corrupt this value.
               displayTime = RawFileReader.intRead(file);
         return true;
      }
   }
}
