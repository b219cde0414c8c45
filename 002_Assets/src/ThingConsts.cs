/// <summary>
/// Remove types of ThingUtil.removeAll: NPC clears every thing but the own role and its spirit,
/// ROLE clears the other roles, monsters, pets and escorts.
/// </summary>
public enum ThingConsts
{
    TYPE_NPC = 1,
    TYPE_ROLE = 2
}
