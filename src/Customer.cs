namespace _CALBEZA_Software
{
    /// <summary>
    /// The names FormViewLog shows for a customer: Name in the filter, ShortName in the list.
    /// </summary>
    public class Customer
    {
        public string Name { get; set; }
        public string ShortName { get; set; }

        public Customer(string name, string shortName)
        {
            Name = name;
            ShortName = shortName;
        }
    }
}
