using System.Reflection;

namespace MiniPhoto.AppHelper
{
    /// <summary>
    /// The product, version, copyright, company and description of the running program, read from
    /// its assembly's attributes.
    /// </summary>
    public class AboutInfo
    {
        Assembly _assembly = Assembly.GetExecutingAssembly();

        public string AssemblyProduct
        {
            get { return GetAttribute<AssemblyProductAttribute>().Product; }
        }
        public string AssemblyVersion
        {
            // Version.ToString() gives all four parts, such as 1.2.0.0.
            get { return this._assembly.GetName().Version.ToString(); }
        }
        public string AssemblyCopyright
        {
            get { return GetAttribute<AssemblyCopyrightAttribute>().Copyright; }
        }
        public string AssemblyCompany
        {
            get { return GetAttribute<AssemblyCompanyAttribute>().Company; }
        }
        public string AssemblyDescription
        {
            get { return GetAttribute<AssemblyDescriptionAttribute>().Description; }
        }

        /// <summary>
        /// Attribute.GetCustomAttribute returns null when the assembly has no such attribute, and
        /// the property that reads it then throws.
        /// </summary>
        T GetAttribute<T>() where T : System.Attribute
        {
            return (T)System.Attribute.GetCustomAttribute(this._assembly, typeof(T));
        }
    }
}
