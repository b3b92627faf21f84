// PLACEHOLDER: replaced by the real form.
namespace _CALBEZA_Software { public class FormInvoice : System.Windows.Forms.Form { public string Invoice { get; set; } } }
