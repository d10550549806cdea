/// <summary>
/// Shop item sizes for coins and diamonds, each enum numbered from 1.
/// </summary>
public enum CoinsItems
{
handfulofcoins=1,
stackofcoins,
bunchofcoins,
potofcoins,
chestofcoins
}
public enum DiamondsItems
{
handfulofdiamonds=1,
stackofdiamonds,
bunchofdiamonds,
potofdiamonds,
chestofdiamonds
}
