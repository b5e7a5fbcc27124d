using System.Collections.Generic;
using ActorSystem;
using HedgehogTeam.EasyTouch;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// A stage showing model actors keyed by number, which Lua builds (body, weapon, wing, body
    /// components), places, animates and turns: the stage turns itself while auto rotation is on,
    /// and its touch and tap flags say whether a touch turns it and taps reach OnSimpleTap and
    /// OnDoubleTap.
    /// </summary>
    public class MovieStage : BehaviorTreeProxyArray
    {
        public EasyTouch.SimpleTapHandler OnSimpleTap;
        public EasyTouch.DoubleTapHandler OnDoubleTap;

        private readonly Dictionary<int, Actor> m_Actors = new Dictionary<int, Actor>();
        private float[] m_ActorOrgPositions;
        private float m_RotationSpeed;
        private float m_AutoRotationSpeed;
        private bool m_Clockwise;
        private bool m_AutoRotation;
        private bool m_TouchEnabled;
        private bool m_SimpleTabEnabled;
        private bool m_DoubleTabEnabled;

        protected override void Update()
        {
            base.Update();
            if (m_AutoRotation)
                transform.Rotate(0f, (m_Clockwise ? 1f : -1f) * m_AutoRotationSpeed * Time.deltaTime, 0f);
        }

        /// <summary>Roll, pitch and yaw in degrees.</summary>
        public void SetRotation(float r, float p, float y)
        {
            transform.localEulerAngles = new Vector3(p, y, r);
        }

        public void SetPostion(float x, float y, float z)
        {
            transform.localPosition = new Vector3(x, y, z);
        }

        /// <summary>Every actor runs the animation of that index.</summary>
        public void SetAnimation(int index, int time)
        {
            foreach (Actor actor in m_Actors.Values)
            {
                actor.SetAnimator(index, false);
            }
        }

        /// <summary>How fast a touch drag turns the stage.</summary>
        public void SetRotationSpeed(float speed)
        {
            m_RotationSpeed = speed;
        }

        public void UnRotationTouch()
        {
            m_RotationSpeed = 0f;
        }

        /// <summary>Sets the auto rotation's speed and way without starting it.</summary>
        public void SetAutoRotaion(float speed, bool clockwin)
        {
            m_AutoRotationSpeed = speed;
            m_Clockwise = clockwin;
        }

        /// <summary>Starts turning the stage by itself.</summary>
        public void AutoRotaion(float speed, bool clockwin)
        {
            SetAutoRotaion(speed, clockwin);
            m_AutoRotation = true;
        }

        public void EnableTouch(bool flag)
        {
            m_TouchEnabled = flag;
        }

        public void DisbaleTouch()
        {
            m_TouchEnabled = false;
        }

        public void EnableActorSimpleTab()
        {
            m_SimpleTabEnabled = true;
        }

        public void DisbaleActorSimpleTab()
        {
            m_SimpleTabEnabled = false;
        }

        public void EnableActorDoubleTab()
        {
            m_DoubleTabEnabled = true;
        }

        public void DisbaleActorDoubleTab()
        {
            m_DoubleTabEnabled = false;
        }

        /// <summary>
        /// Makes the actor under key (replacing one there) at its original position, loading its
        /// body, then weapon and wing when not 0, then the body components as (part, id) pairs.
        /// </summary>
        public void CreateModel(int key, string modelname, int mainmodel, int weapon, int wing, int skin, int[] bodycomponents)
        {
            Actor old;
            if (m_Actors.TryGetValue(key, out old) && old != null)
                Destroy(old.gameObject);
            GameObject go = new GameObject(modelname);
            go.transform.SetParent(transform, false);
            if (m_ActorOrgPositions != null && m_ActorOrgPositions.Length >= key * 3 + 3)
                go.transform.localPosition = new Vector3(m_ActorOrgPositions[key * 3], m_ActorOrgPositions[key * 3 + 1], m_ActorOrgPositions[key * 3 + 2]);
            Actor actor = go.AddComponent<Actor>();
            m_Actors[key] = actor;
            actor.LoadMainAsset(mainmodel, false);
            if (weapon != 0)
                ChangeWeapon(key, weapon);
            if (wing != 0)
                ChangeWing(key, wing);
            for (int i = 0; bodycomponents != null && i + 1 < bodycomponents.Length; i += 2)
            {
                ChangeBodyComponent(key, bodycomponents[i], bodycomponents[i + 1]);
            }
        }

        public void ChangeModel(int key, int mainmodel)
        {
            m_Actors[key].LoadMainAsset(mainmodel, false);
        }

        public void ChangeWeapon(int key, int weapon)
        {
            m_Actors[key].LoadAttachment(eBodyParts.HP_RH, weapon, false);
        }

        public void ChangeWing(int key, int wing)
        {
            m_Actors[key].LoadAttachment(eBodyParts.HP_WING, wing, false);
        }

        public void ChangeBodyComponent(int key, int type, int id)
        {
            m_Actors[key].LoadAttachment((eBodyParts)type, id, false);
        }

        /// <summary>The actor under key turns to the skill's target object, or its point when there is none.</summary>
        public void UseSkill(int key, int skillid, int targettype, bool autostart, Vector3 targetpos, GameObject targettrans, object[] param)
        {
            Transform actor = m_Actors[key].transform;
            Vector3 target = targettrans != null ? targettrans.transform.position : targetpos;
            target.y = actor.position.y;
            if (target != actor.position)
                actor.LookAt(target);
        }

        public void Init()
        {
            Fini();
            m_AutoRotation = false;
        }

        /// <summary>Takes every actor off the stage.</summary>
        public void Fini()
        {
            foreach (Actor actor in m_Actors.Values)
            {
                if (actor != null)
                    Destroy(actor.gameObject);
            }
            m_Actors.Clear();
        }

        /// <summary>Plays the stage's own animation state of that name.</summary>
        public void PlayAnimation(string animation)
        {
            Animator animator = GetComponent<Animator>();
            if (animator != null)
                animator.Play(animation);
        }

        public void KillSelf()
        {
            Fini();
            Destroy(gameObject);
        }

        /// <summary>Where each actor stands when made: x, y, z of key 0, then key 1, and so on.</summary>
        public void SetActorOrgPosition(float[] positions)
        {
            m_ActorOrgPositions = positions;
        }

        public void SetActiveActor(int actorkey, bool active)
        {
            m_Actors[actorkey].gameObject.SetActive(active);
        }

        /// <summary>The actor made under the name, or null.</summary>
        protected Actor FindActor(string name)
        {
            foreach (Actor actor in m_Actors.Values)
            {
                if (actor != null && actor.name == name)
                    return actor;
            }
            return null;
        }
    }
}
