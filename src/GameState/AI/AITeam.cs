/*
 * Keeps a static map from team id to its member creatures. Register makes a team's list on first
 * use and does not add a creature twice. UnRegister ignores an unknown team and drops a team's
 * entry once its last member leaves, so no team is kept with an empty list.
 */
using System.Collections.Generic;
using GameLogic;

namespace GameState.AI
{
    /// <summary>
    /// The creatures of each AI team, registered when they enter and dropped when they despawn.
    /// </summary>
    public static class AITeam
    {
        private static Dictionary<int, List<Creature>> s_teams = new Dictionary<int, List<Creature>>();

        public static void Register(int teamID, Creature creature)
        {
            List<Creature> members;
            if (!s_teams.TryGetValue(teamID, out members))
            {
                members = new List<Creature>();
                s_teams.Add(teamID, members);
            }
            if (!members.Contains(creature))
                members.Add(creature);
        }

        public static void UnRegister(int teamID, Creature creature)
        {
            List<Creature> members;
            if (!s_teams.TryGetValue(teamID, out members))
                return;
            members.Remove(creature);
            if (members.Count == 0)
                s_teams.Remove(teamID);
        }
    }
}
