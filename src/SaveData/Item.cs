/*
 * A named item stack with quantity, charm, enchantment level and a list of integers.
 */
using System.Collections.Generic;

namespace SaveData
{
    public class Item
    {
        public string Name { get; set; }
        public int Quantity { get; set; }
        public string Charm { get; set; }
        public int EnchantmentLevel { get; set; }
        public List<int> GivenToSave { get; set; }
    }
}
