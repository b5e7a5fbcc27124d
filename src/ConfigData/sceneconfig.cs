/*
 * Describes the largest record in this set: an int id followed by thirty-five ints, strings,
 * bools, int lists and one nested int list per scene, loaded into a RawDataIntDictionary. The
 * factory passes the path and constants. Read parses all thirty-six values in the order the file
 * stores them, so the field order in Read defines how the file is read.
 */
using System.Collections.Generic;
namespace ConfigData
{
   public class sceneconfig : RawData<int>
   {
      public int minlevel;
      /// <summary>
      /// Read as a string, unlike mapfilename and scenedataname just below, which are ints.
      /// </summary>
      public string scencename;
      public int mapfilename;
      public int scenedataname;
      public List<int> npc;
      public List<int> refreshList;
      public int defaultDirection;
      public List<int> relive;
      public List<int> area;
      /// <summary>
      /// A list of int lists read by List_List_intRead, the only nested list in the record; its
      /// lengths are not checked here.
      /// </summary>
      public List<List<int>> dynMove;
      public List<int> teleport;
      public List<int> forbiddenitem;
      public List<int> forbiddenskill;
      public int uilayout;
      public int music;
      public int musicBackup;
      public int musicInterval;
      public int camera_param_id;
      public int ui_type;
      public bool effect_switch;
      public List<int> map_rate;
      public List<int> map_offset;
      public int map_Rot_offset;
      public int map_Rot;
      public string map_image_name;
      public int map_icon_id;
      public string map_level_area;
      public bool isShowMap;
      public bool pathfindingSpeedup;
      public bool isPlane;
      public int relaxSceneId;
      public List<int> preloadModelAssets;
      public List<int> preloadEffects;
      public List<int> cullRule;
        /// <summary>
        /// The final value of each record, counted by MAXKEY as the thirty-sixth.
        /// </summary>
        public int resourceIndex;
        public sceneconfig()
        {
      }

      /// <summary>
      /// Null or empty fileurl selects "config/rawdata/sceneconfig"; any other string is passed on
      /// as the path.
      /// </summary>
      public static RawDataIntDictionary<sceneconfig> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<sceneconfig>( "config/rawdata/sceneconfig" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<sceneconfig>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      /// <summary>
      /// Thirty-six, matching the id plus the thirty-five fields Read fills; both must be edited
      /// together.
      /// </summary>
      public static int MAXKEY
      {
         get
         {
            return 36;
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
            return "2762cd4f7b428fca1c38ed1f1fd1c0fb";
         }
      }

      /// <summary>
      /// Scalar reads and list reads alternate throughout, so each call must stay where the file
      /// places its column; one line out of order shifts every field after it. The method returns
      /// true in every case.
      /// </summary>
      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               minlevel = RawFileReader.intRead(file);
               scencename = RawFileReader.stringRead(file);
               mapfilename = RawFileReader.intRead(file);
               scenedataname = RawFileReader.intRead(file);
               npc = RawFileReader.List_intRead(file);
               refreshList = RawFileReader.List_intRead(file);
               defaultDirection = RawFileReader.intRead(file);
               relive = RawFileReader.List_intRead(file);
               area = RawFileReader.List_intRead(file);
               dynMove = RawFileReader.List_List_intRead(file);
               teleport = RawFileReader.List_intRead(file);
               forbiddenitem = RawFileReader.List_intRead(file);
               forbiddenskill = RawFileReader.List_intRead(file);
               uilayout = RawFileReader.intRead(file);
               music = RawFileReader.intRead(file);
               musicBackup = RawFileReader.intRead(file);
               musicInterval = RawFileReader.intRead(file);
               camera_param_id = RawFileReader.intRead(file);
               ui_type = RawFileReader.intRead(file);
               // The first bool read; the other three bools, isShowMap, pathfindingSpeedup and
               // isPlane, are read together after map_level_area.
               effect_switch = RawFileReader.boolRead(file);
               map_rate = RawFileReader.List_intRead(file);
               map_offset = RawFileReader.List_intRead(file);
               map_Rot_offset = RawFileReader.intRead(file);
               map_Rot = RawFileReader.intRead(file);
               map_image_name = RawFileReader.stringRead(file);
               map_icon_id = RawFileReader.intRead(file);
               map_level_area = RawFileReader.stringRead(file);
               isShowMap = RawFileReader.boolRead(file);
               pathfindingSpeedup = RawFileReader.boolRead(file);
               isPlane = RawFileReader.boolRead(file);
               relaxSceneId = RawFileReader.intRead(file);
               preloadModelAssets = RawFileReader.List_intRead(file);
               preloadEffects = RawFileReader.List_intRead(file);
               cullRule = RawFileReader.List_intRead(file);
               resourceIndex = RawFileReader.intRead(file);
         return true;
      }
   }
}
