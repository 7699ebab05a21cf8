/// <summary>The kinds of daily ticket the server counts for the player.</summary>
public enum DailyTicketType
{
    Mine = 1,
    Guild = 2,
}
