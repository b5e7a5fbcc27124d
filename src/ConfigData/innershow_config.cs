/*
 * Describes an int-keyed record naming an asset bundle, with five bool switches and an int
 * rotationSpeed, and loads the table through RawDataIntDictionary. The factory chooses the path,
 * and Read parses one record field by field.
 */
namespace ConfigData
{
   public class innershow_config : RawData<int>
   {
      public string assetbundle;
      public bool enableMirror;
      public bool enableBloom;
      public bool enableTouch;
      public int rotationSpeed;
      public bool reverseRotation;
      public bool autoRotation;
      public innershow_config()
      {
      }

      /// <summary>
      /// A null or empty fileurl means the default "config/rawdata/innershow_config" path;
      /// otherwise the caller's path is passed through unchanged.
      /// </summary>
      public static RawDataIntDictionary<innershow_config> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<innershow_config>( "config/rawdata/innershow_config" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<innershow_config>( fileurl , MAXKEY,SPLITTER, CRC);
      }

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

      public static string CRC
      {
         get
         {
            return "ced2325f8cc9ef1f90ab2f50c41df1d4";
         }
      }

      /// <summary>
      /// Eight sequential reads, id first, equal to MAXKEY; bools and the int are interleaved, so
      /// moving any line misaligns every later field. Always returns true.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               assetbundle = RawFileReader.stringRead(file);
               enableMirror = RawFileReader.boolRead(file);
               enableBloom = RawFileReader.boolRead(file);
               enableTouch = RawFileReader.boolRead(file);
               rotationSpeed = RawFileReader.intRead(file);
               reverseRotation = RawFileReader.boolRead(file);
               autoRotation = RawFileReader.boolRead(file);
         return true;
      }
   }
}
