// Stand-in for the outside directory object picker library: one picked account.
namespace CubicOrange.Windows.Forms.ActiveDirectory
{
    public class DirectoryObject
    {
        private string name;
        private string upn;
        private string path;
        private string schemaClassName;

        public DirectoryObject(string name, string upn, string path, string schemaClassName)
        {
            this.name = name;
            this.upn = upn;
            this.path = path;
            this.schemaClassName = schemaClassName;
        }

        public string Name { get { return name; } }
        public string Upn { get { return upn; } }
        public string Path { get { return path; } }
        public string SchemaClassName { get { return schemaClassName; } }
    }
}
