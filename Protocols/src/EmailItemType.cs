/// <summary>What a mail reward (mail table rewardType) gives, as the tables number it.</summary>
public enum EmailItemType
{
    Gold = 1,
    Ruby = 2,
    FreeRuby = 3,
    Energy = 4,
    Flower = 5,
    HeroTicketRare = 6,
    HeroTicketNormal = 7,
    WpnTicketRare = 8,
    ItemExpert = 9,
    ItemWatch = 10,
}
