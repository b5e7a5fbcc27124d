namespace NetWorkUnit
{
    /// <summary>
    /// Attribute keys read by name: the PK mode that decides the camp, and the MP.
    /// </summary>
    public static class eEntityAttr
    {
        public const int Mp = (int)actor_def.P_MP;
        public const int Camp = (int)actor_def.P_PK_MOD;
    }
}
