// PLACEHOLDER: replaced by the real form.
namespace _CALBEZA_Software { public class FormProjects : System.Windows.Forms.Form { } }
