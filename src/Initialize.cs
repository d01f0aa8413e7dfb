using System;
using Microsoft.Win32;
using fda;


namespace LoadMonitor
{
    public static class Initialize
    {
        public static void recover_cuix()
        {
            try
            {
                if (Registry.CurrentUser.OpenSubKey(@"Software\FormworkDesignAssist") == null)
                    return;

                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\FormworkDesignAssist\Host", false);
                if (key == null)
                    return;
                if (key.GetValue("select_name") == null)
                    return;

                string select_host = key.GetValue("select_name") as string;

                //작업폴더
                string working_dir = Import.working_dir();
                if (select_host.IndexOf("2013") > 0 || select_host.IndexOf("2014") > 0) working_dir += "\\2014";
                else if (select_host.IndexOf("2015") > 0) working_dir += "\\2015";
                else if (select_host.IndexOf("2016") > 0) working_dir += "\\2016";
                else if (select_host.IndexOf("2017") > 0) working_dir += "\\2017";
                else if (select_host.IndexOf("2018") > 0) working_dir += "\\2018";
                else if (select_host.IndexOf("2019") > 0) working_dir += "\\2019";
                else if (select_host.IndexOf("2020") > 0) working_dir += "\\2020";

                //AutoCAD Version
                AcadVersion av = AcadVersions.AcadVers[select_host];

                RegistryKey cad_hive = Registry.CurrentUser.OpenSubKey(@"Software\Autodesk\AutoCAD\" + av.Version + "\\ACAD-" + av.LanguageCode);
                string str_profile_name = cad_hive.OpenSubKey("Profiles").GetValue("").ToString();

                RegistryKey reg = cad_hive.OpenSubKey("profiles\\" + str_profile_name + "\\General", true);
                string sup_path = reg.GetValue("ACAD").ToString();

                working_dir = working_dir.ToLower() + ";";
                string modified_path = sup_path.ToLower();

                int index = modified_path.IndexOf(working_dir, 0);

                while (index > -1)
                {
                    modified_path = modified_path.Remove(index, working_dir.Length);
                    index = modified_path.IndexOf(working_dir, 0);
                }

                reg.SetValue("ACAD", modified_path);
            }
            catch (Exception)
            {

            }
        }

    }

}
