// PLACEHOLDER: replaced by the real form.
namespace _CALBEZA_Software { public class FormLogin : System.Windows.Forms.Form { public string UserName { get; set; } } }
