using NetWorkUnit;

namespace GameLogic
{
    /// <summary>
    /// Base of the server's non-player creatures (monsters, NPCs, pets, collectables): reads
    /// their monster attributes.
    /// </summary>
    public class NPCBase : Creature
    {
        public monster_attr attribute;

        public int mMonsterTitle;
        public int mMonsterAttackType;
        public int mMonsterID;

        protected override void SetEntityAttr(entity_attr attr)
        {
            base.SetEntityAttr(attr);
            // Null when the attribute is not a monster's.
            attribute = mEntityAttr as monster_attr;
        }

        public override ulong HP
        {
            get { return attribute == null ? 0UL : attribute.hp; }
        }

        public override ulong MAXHP
        {
            get { return attribute == null ? 0UL : attribute.maxHP; }
        }

        /// <summary>
        /// No attributes or a max HP of 0 counts as alive; a running death command counts as
        /// dead.
        /// </summary>
        public override bool IsDead
        {
            get
            {
                if (attribute == null || attribute.maxHP == 0UL)
                    return false;
                return attribute.hp == 0UL || mIsDeadCommandRunning;
            }
        }

        public override int BodyID
        {
            get { return attribute == null ? 0 : attribute.body; }
        }

        /// <summary>
        /// State bit 5 (32) is the server's in-battle flag.
        /// </summary>
        public override bool IsNetworkStateBattle
        {
            get { return attribute != null && (attribute.state & 32L) != 0; }
        }

        /// <summary>
        /// Turns to the direction in degrees.
        /// </summary>
        public bool CommandTurn(float dir)
        {
            if (IsDead)
                return false;
            ChangeDir((int)dir, false);
            return true;
        }

        /// <summary>
        /// The model: an actor, added when the creature has none, tells the creature of each body
        /// it loads.
        /// </summary>
        public override void InitComponents(int behaviorCount, bool collider2D, bool collider3D)
        {
            base.InitComponents(behaviorCount, collider2D, collider3D);
            if (!m_hasActor)
                actor = gameObject.AddComponent<ActorSystem.Actor>();
            m_actor.SetBodyLoadCallback(OnBodyPartChanged, null);
        }

        public override void InitProperty()
        {
            base.InitProperty();
            mMonsterID = attribute.id;
            mEntityName = attribute.name.ToString();
            ChangeDir(attribute.dir, true);
        }

        public override void InitVisible()
        {
            base.InitVisible();
            if (attribute.body != 0)
                ChangeBody(attribute.body);
            SetupHUDDisplay(false);
        }
    }
}
