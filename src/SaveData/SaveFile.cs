/*
 * Abstract base of General and Campaign; loading as SaveFile needs saved subtype data.
 */
namespace SaveData
{
    public abstract class SaveFile
    {
        public string fileName { get; set; }
        public int CompabilityVersion { get; set; }
    }
}
