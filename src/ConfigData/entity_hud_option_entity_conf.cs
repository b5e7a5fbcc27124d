/*
 * Plain holder of an int id and two int flags, with no loading code.
 */
namespace ConfigData
{
   public class entity_hud_option_entity_conf
   {
      public int id;
      public int name_flag;
      public int hp_flag;
      public entity_hud_option_entity_conf()
      {
      }
   }
}
