/*
 * Describes one effect record keyed by an int id and builds the int-keyed dictionary that holds
 * them. CreateRawDataIntDictionary passes a path and the MAXKEY, SPLITTER and CRC constants to
 * RawDataIntDictionary. Read fills one instance by pulling ten values from a RawFile in a fixed
 * order, id first.
 */
using System.Collections.Generic;
namespace ConfigData
{
   public class effectconfig : RawData<int>
   {
      public string assetbundleName;
      public string desc;
      public string prefab;
      public bool disableRotation;
      public bool playWhenDownloaded;
      public int lifetime;
      public List<float> Bounds;
      public List<float> localPosition;
      public List<float> localRotation;
      public effectconfig()
      {
      }

      public static RawDataIntDictionary<effectconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          // A null or empty fileurl falls back to "config/rawdata/effectconfig"; any other value
          // is used as given, with the same three constants.
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<effectconfig>( "config/rawdata/effectconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<effectconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// Equals the ten values Read consumes per record, id included, so the two must be edited
      /// together.
      /// </summary>
      public static int MAXKEY
      {
         get
         {
            return 10;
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
            return "2ed174d0bfccbf2cd11e4fd4ed9d936d";
         }
      }

      /// <summary>
      /// Each reader call moves through the file, so this order must match the stored column order;
      /// the method returns true whatever was read.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               assetbundleName = RawFileReader.stringRead(file);
               desc = RawFileReader.stringRead(file);
               prefab = RawFileReader.stringRead(file);
               disableRotation = RawFileReader.boolRead(file);
               playWhenDownloaded = RawFileReader.boolRead(file);
               lifetime = RawFileReader.intRead(file);
               Bounds = RawFileReader.List_floatRead(file);
               localPosition = RawFileReader.List_floatRead(file);
               localRotation = RawFileReader.List_floatRead(file);
         return true;
      }
   }
}
