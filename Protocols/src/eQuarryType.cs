/// <summary>What the quarry (mine) screen is opened for; TARGET: choosing the mine to raid.</summary>
public enum eQuarryType
{
    TARGET = 1,
}
