// PLACEHOLDER: replaced by the real form.
namespace _CALBEZA_Software { public class FormReport : System.Windows.Forms.Form { public string Html { get; set; } public string Csv { get; set; } } }
