/*
 * Row type of the HUD option table. Read takes two int flags, a bool and two nested int lists.
 * DoneRead then turns the nested lists into entity_dict, keyed by entity id, and
 * monster_type_conf, kept in file order. Those two members are therefore only filled once DoneRead
 * has run after Read.
 */
using System.Collections.Generic;
namespace ConfigData
{
   /// <summary>
   /// HUD option row keyed by entity type: its name and HP flags, and the flags per entity id
   /// (entity_conf) and per monster type (mt_conf), each entry id, name_flag, hp_flag.
   /// </summary>
   public class entity_hud_option : RawData<int>
   {
      public int name_flag;
      public int hp_flag;
      public bool overriding;
      public List<List<int>> entity_conf;
      public List<List<int>> mt_conf;
      public Dictionary<int, entity_hud_option_entity_conf> entity_dict;
      public List<entity_hud_option_mt_conf> monster_type_conf;
      public entity_hud_option()
      {
      }

      public static RawDataIntDictionary<entity_hud_option> CreateRawDataIntDictionary(string fileurl=null)
      {
          if(string.IsNullOrEmpty(fileurl))
          {
              return new RawDataIntDictionary<entity_hud_option>( "config/rawdata/entity_hud_option" , MAXKEY,SPLITTER, CRC);
          }
          return new RawDataIntDictionary<entity_hud_option>( fileurl , MAXKEY,SPLITTER, CRC);
      }

      public static int MAXKEY
      {
         get
         {
            // Six matches the number of columns Read takes.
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

      /// <summary>
      /// MD5 of the column list ("id:int,..." in Read order).
      /// </summary>
      public static string CRC
      {
         get
         {
            return "45d52e9fc8f6a7cd43fe7ae1d7b89a77";
         }
      }

      public override bool Read(RawFile file)
      {
               id = RawFileReader.intRead(file);
               name_flag = RawFileReader.intRead(file);
               hp_flag = RawFileReader.intRead(file);
               // overriding is read as a single byte, unlike the int columns around it.
               overriding = RawFileReader.boolRead(file);
               entity_conf = RawFileReader.List_List_intRead(file);
               mt_conf = RawFileReader.List_List_intRead(file);
         return true;
      }

      public override bool DoneRead()
      {
         // The dictionary is rebuilt on each call, so a second DoneRead keeps no old entries. A
         // null entity_conf leaves it empty rather than null.
         entity_dict = new Dictionary<int, entity_hud_option_entity_conf>();
         if (entity_conf != null)
         {
            for (int i = 0; i < entity_conf.Count; i++)
            {
               List<int> e = entity_conf[i];
               // Entries with fewer than three ints are skipped, and ints past the third are
               // ignored. For example, [[1001,1,0],[1002,1]] gives a dictionary holding only 1001.
               if (e.Count < 3)
               {
                  continue;
               }
               // The indexer overwrites existing keys, so when two entries share an id the later
               // one wins.
               entity_dict[e[0]] = new entity_hud_option_entity_conf() { id = e[0], name_flag = e[1], hp_flag = e[2] };
            }
         }
         monster_type_conf = new List<entity_hud_option_mt_conf>();
         if (mt_conf != null)
         {
            for (int i = 0; i < mt_conf.Count; i++)
            {
               List<int> e = mt_conf[i];
               if (e.Count < 3)
               {
                  continue;
               }
               // Unlike the dictionary, this list keeps duplicate ids in their file order.
               monster_type_conf.Add(new entity_hud_option_mt_conf() { id = e[0], name_flag = e[1], hp_flag = e[2] });
            }
         }
         return true;
      }
   }
}
