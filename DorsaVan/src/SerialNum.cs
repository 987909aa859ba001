using System;

namespace DorsaVan
{
    /// <summary>
    /// The installation serial made on first run, for example "4821-0937-55". It is ten digits
    /// once GenKey drops the dashes, and never starts with "T", which marks trial keys.
    /// </summary>
    public class SerialNum
    {
        public string serialNum = "";

        public SerialNum()
        {
            Random rnd = new Random(Guid.NewGuid().GetHashCode());
            serialNum = rnd.Next(1000, 10000).ToString() + "-" + rnd.Next(1000, 10000).ToString() + "-" + rnd.Next(10, 100).ToString();
        }
    }
}
