/// <summary>A member's place in the guild.</summary>
public enum GuildMemberPosition
{
    Master = 1,
    SubMaster = 2,
    member = 3,
}
