// PLACEHOLDER: replaced by the real form.
namespace _CALBEZA_Software { public class FormTimeLog : System.Windows.Forms.Form { public _norsaLixSetup Setup { get; set; } public string CollaboratorDefault { get; set; } public TblTimeLog TblTimeLog { get; set; } public bool Editing { get; set; } } }
