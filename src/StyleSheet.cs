// PLACEHOLDER: replaced by the real class.
namespace _CALBEZA_Software { public class StyleSheet { public string StyleStr { get { return ""; } } } }
