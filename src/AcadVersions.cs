using System.Collections.Generic;

namespace fda
{
    public class AcadVersion
    {
        public string Version;
        public string LanguageCode;

        public AcadVersion(string version, string language_code)
        {
            Version = version;
            LanguageCode = language_code;
        }
    }

    public static class AcadVersions
    {
        //select_name -> registry key Software\Autodesk\AutoCAD\<Version>\ACAD-<LanguageCode>
        public static readonly Dictionary<string, AcadVersion> AcadVers = new Dictionary<string, AcadVersion>
        {
            { "AutoCAD 2013", new AcadVersion("R19.0", "B001:409") },
            { "AutoCAD 2014", new AcadVersion("R19.1", "D001:409") },
            { "AutoCAD 2015", new AcadVersion("R20.0", "E001:409") },
            { "AutoCAD 2016", new AcadVersion("R20.1", "F001:409") },
            { "AutoCAD 2017", new AcadVersion("R21.0", "0001:409") },
            { "AutoCAD 2018", new AcadVersion("R22.0", "1001:409") },
            { "AutoCAD 2019", new AcadVersion("R23.0", "2001:409") },
            { "AutoCAD 2020", new AcadVersion("R23.1", "3001:409") },
        };
    }
}
