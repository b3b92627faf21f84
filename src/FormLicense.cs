// PLACEHOLDER: replaced by the real form.
namespace _CALBEZA_Software { public class FormLicense : System.Windows.Forms.Form { public string Message { get; set; } public string LicenseKey { get; set; } = ""; } }
