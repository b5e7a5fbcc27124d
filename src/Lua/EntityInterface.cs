using GameLogic;
using GameState;
using NetWorkUnit;

namespace Lua
{
    /// <summary>
    /// The entity calls that Lua makes through its binding: EntityManager's create, remove and
    /// teleport jobs, which are not bound themselves. A created entity is set up from its
    /// attributes as its entity type's script options say and joins the entity manager under its
    /// handle.
    /// </summary>
    public static class EntityInterface
    {
        public static Creature CreateNonPlayer(monster_attr attr)
        {
            return Spawn(EntityManager.CreateNonPlayer(attr), attr);
        }

        /// <summary>
        /// The player made here is the main player (PlayerAvatarControl.PlayerAvatar).
        /// </summary>
        public static PlayerAvatar CreatePlayer(actor_attr attr)
        {
            PlayerAvatar player = EntityManager.CreatePlayer(attr);
            PlayerAvatarControl.PlayerAvatar = player;
            return Spawn(player, attr);
        }

        public static OtherPlayer CreateOtherPlayer(actor_attr attr)
        {
            return Spawn(EntityManager.CreateOtherPlayer(attr), attr);
        }

        public static void RemoveEntity(long handle, float delay = 0f)
        {
            EntityManager.Instance.RemoveEntity(handle, delay);
        }

        public static void KillAllEntities()
        {
            EntityManager.Instance.KillAllEntities();
        }

        public static void HandleEntityTeleport(long handle, ushort reason, int posX, int posY, ushort dir, byte teleportType)
        {
            EntityManager.HandleEntityTeleport(handle, reason, posX, posY, dir, teleportType);
        }

        public static void ClearOutterAOIEntities()
        {
            EntityManager.Instance.ClearOutterAOIEntities();
        }

        private static T Spawn<T>(T creature, entity_attr attr) where T : Creature
        {
            EntityManager.SpawnAndAddCreature(creature, attr, attr.type, -1);
            return creature;
        }
    }
}
