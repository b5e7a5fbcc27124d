/*
 * Creates the own avatar and a monster through Lua.EntityInterface once the scene managers are
 * started. It then finds each creature's HUD by matching the HUD's Target against the creature's
 * transform. The monster's HUD is driven through a HUD option, a frame of movement, name and HP
 * changes, and entity removal. The finally block turns the option back off and kills every entity,
 * so none of this carries into other tests.
 */
using System;
using ConfigData;
using GameLogic;
using NetWorkUnit;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The HUD canvas that the start makes: creatures made through EntityInterface, as Lua makes
    /// them, get a HUD of their kind from it.
    /// </summary>
    public class HudTests
    {
        /// <summary>
        /// Searches inactive children too, because a monster HUD stays inactive until its option is
        /// on; answers null when no HUD targets the creature.
        /// </summary>
        private static HUDComponent Hud(Creature creature)
        {
            return Array.Find(HUDCanvas.Instance.GetComponentsInChildren<HUDComponent>(true), h => h.Target == creature.transform);
        }

        private static Monster Monster(long handle)
        {
            monster_attr attr = new monster_attr();
            attr.handle = handle;
            attr.type = (int)eEntityType.EntityType_Monster;
            attr.id = 1001;
            return (Monster)Lua.EntityInterface.CreateNonPlayer(attr);
        }

        [Fact]
        public void AMonsterAndTheMainPlayerGetHudsOfTheirKindThatFollowShowTheHpAndGoBack()
        {
            SceneSystemsTests.StartManagers();
            actor_attr player = new actor_attr();
            player.handle = 1;
            player.type = (int)eEntityType.EntityType_AvatarOwn;
            player.job = 1;
            Creature avatar = Lua.EntityInterface.CreatePlayer(player);
            Monster monster = Monster(301);
            try
            {
                Assert.IsType<HUDPlayer>(Hud(avatar));
                HUDMonster hud = Assert.IsType<HUDMonster>(Hud(monster));
                // The monster HUD starts inactive, and only the option call below shows it.
                Assert.False(hud.gameObject.activeSelf);
                Framework.HUDInterface.ChangeHUDOption(3, 3, 2, true);
                Assert.True(hud.gameObject.activeSelf);
                monster.transform.position = new Vector3(4f, 0f, 5f);
                EngineLoop.RunFrame(0.02f);
                // One frame moves the HUD to the monster's position lifted by 2 on y, so (4, 0, 5)
                // becomes (4, 2, 5).
                Assert.Equal(new Vector3(4f, 2f, 5f), hud.transform.position);

                monster.SetHUDName("Wolf");
                Assert.Equal(monster.EntityName, hud.NameText.text);
                Assert.StartsWith("Wolf", hud.NameText.text);
                monster.ShowHPBar(true);
                Assert.True(hud.HPBar.gameObject.activeSelf);
                monster.attribute.maxHP = 200;
                monster.attribute.hp = 40;
                EngineLoop.RunFrame(0.02f);
                // The fill is hp over maxHP, so 40 / 200 = 0.2.
                Assert.Equal(0.2f, hud.HPBar.fillAmount);
                monster.attribute.maxHP = 260;
                monster.attribute.hp = 999;
                EngineLoop.RunFrame(0.02f);
                // 999 / 260 is above 1, and the fill stops at 1.
                Assert.Equal(1f, hud.HPBar.fillAmount);
                monster.ShowHPBar(false);
                Assert.False(hud.HPBar.gameObject.activeSelf);

                Framework.HUDInterface.ChangeHUDOption(3, 3, 1, true);
                Assert.False(hud.gameObject.activeSelf);

                Lua.EntityInterface.RemoveEntity(301);
                Assert.Null(hud.Target);
                // After the removal, creating monster 302 hands it the same HUD component instead
                // of a new one.
                Assert.Same(hud, Hud(Monster(302)));
            }
            finally
            {
                Framework.HUDInterface.ChangeHUDOption(3, 3, 2, false);
                Lua.EntityInterface.KillAllEntities();
            }
        }
    }
}
