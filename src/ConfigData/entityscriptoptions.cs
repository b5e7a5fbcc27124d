namespace ConfigData
{
   /// <summary>
   /// Script options of an entity option: its components, shadow, the spawn steps it runs (bit i
   /// of spawn_steps is step i) and whether its buffs are told to Lua.
   /// </summary>
   public class entityscriptoptions : RawData<int>
   {
      public int behaviorCount;
      public bool collider2D;
      public bool collider3D;
      public int shadowType;
      public int spawn_steps;
      public bool buff_to_lua;
      public bool[] spawnSteps = new bool[32];
      public entityscriptoptions()
      {
      }

      /// <summary>
      /// A null or empty fileurl selects the default table path.
      /// </summary>
      public static RawDataIntDictionary<entityscriptoptions> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<entityscriptoptions>( "config/rawdata/entityscriptoptions" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<entityscriptoptions>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            return 7;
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
            return "eaa8f049f497a1d83bbd44a976efe5a7";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               behaviorCount = RawFileReader.intRead(file);
               collider2D = RawFileReader.boolRead(file);
               collider3D = RawFileReader.boolRead(file);
               shadowType = RawFileReader.intRead(file);
               spawn_steps = RawFileReader.intRead(file);
               buff_to_lua = RawFileReader.boolRead(file);
         return true;
      }

      public override bool DoneRead()
      {
         for (int i = 0; i < spawnSteps.Length; i++)
         {
            spawnSteps[i] = (spawn_steps & (1 << i)) != 0;
         }
         return true;
      }

      /// <summary>
      /// Whether the entity's Lua hears of its buffs.
      /// </summary>
      public bool CheckToLua(NetWorkUnit.otherPlayerbufferStruct buf)
      {
         return buff_to_lua;
      }
   }
}
