// PLACEHOLDER: replaced by the real form.
namespace _CALBEZA_Software { public class FormMessage : System.Windows.Forms.Form { public string Message { get; set; } public string Title { get; set; } public int TimeoutMs { get; set; } } }
