namespace LittleEmpire2.Base.ResMgr
{
    /// <summary>
    /// One line of a checksum list: "name checksum priority", the checksum being the MD5 of the
    /// bundle file in hex. Priority 9 or less is needed before login.
    /// </summary>
    public class ChecksumData
    {
        public string name;
        public string checksum;
        public int priority;

        public static ChecksumData Parse(string line)
        {
            string[] parts = line.Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2)
            {
                return null;
            }
            ChecksumData data = new ChecksumData();
            data.name = parts[0];
            data.checksum = parts[1];
            data.priority = parts.Length > 2 ? int.Parse(parts[2]) : 0;
            return data;
        }

        public override string ToString()
        {
            return name + " " + checksum + " " + priority;
        }
    }
}
