/*
 * Sets up a human-style monster's look once. It applies body, hair, wing and weapon only for
 * nonzero attribute ids, and enables a dust state effect when the global option allows. It then
 * turns off camera-action support and sets up the HUD with false.
 */
using UnityEngine;
using GameState;
using Framework;
namespace GameLogic
{
  [AdvancedInspector.AdvancedInspector(false)]
  public class HumanMonster : GameLogic.Monster
  {
    public override void InitVisible()
    {
      if (this.attribute.body != 0)
      {
        this.ChangeBody(this.attribute.body);
      }
      if (this.attribute.human_monster_hair != 0)
      {
        UpdateHair((uint)attribute.human_monster_hair);
      }
      if (attribute.human_monster_wing != 0)
      {
          ChangeWing(attribute.human_monster_wing);        
      }

     
      if (attribute.human_monster_weapon != 0)
      {     
          ChangeWeapon(attribute.human_monster_weapon);    
      }       

      if (OptionInterface.HumanMonster_Enable_Dust)
	    {
		this.mStateEffect.EnableEffect(1005, 10, null);
	    }
       
        
      SupportCameraAction = false;
	  SetupHUDDisplay(false); 
         
    }
  }
}
