/*
 * Same three int fields as the entity variant, plain data with no parsing logic.
 */
namespace ConfigData
{
   public class entity_hud_option_mt_conf
   {
      public int id;
      public int name_flag;
      public int hp_flag;
      public entity_hud_option_mt_conf()
      {
      }
   }
}
