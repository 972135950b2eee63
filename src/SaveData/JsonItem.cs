/*
 * An id string paired with a data string; the tests put JSON text in data.
 */
namespace SaveData
{
    public class JsonItem
    {
        public string itemSparkId { get; set; }
        public string data { get; set; }
    }
}
