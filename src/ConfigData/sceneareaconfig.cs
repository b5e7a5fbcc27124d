/*
 * Maps an int id to two int lists and a float list, color. The factory loads the records into a
 * RawDataIntDictionary, and Read parses each record.
 */
using System.Collections.Generic;
namespace ConfigData
{
   public class sceneareaconfig : RawData<int>
   {
      public List<int> ranges;
      public List<int> attributes;
      /// <summary>
      /// Float values read as a list; nothing here fixes how many components it holds.
      /// </summary>
      public List<float> color;
      public sceneareaconfig()
      {
      }

      public static RawDataIntDictionary<sceneareaconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<sceneareaconfig>( "config/rawdata/sceneareaconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<sceneareaconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 4;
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
            return "7dc223da86179a08ffea09c763101a33";
         }
      }

      /// <summary>
      /// Four reads, id and then ranges, attributes and color, matching MAXKEY; always returns
      /// true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               ranges = RawFileReader.List_intRead(file);
               attributes = RawFileReader.List_intRead(file);
               color = RawFileReader.List_floatRead(file);
         return true;
      }
   }
}
