// PLACEHOLDER: replaced by the real form.
namespace _CALBEZA_Software { public class FormAbout : System.Windows.Forms.Form { public string Company { get; set; } public string Product { get; set; } public string Version { get; set; } public bool ShowLicenseInfo { get; set; } public string Key { get; set; } public bool LicenseValid { get; set; } public string Features { get; set; } } }
