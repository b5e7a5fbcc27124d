public partial class DelegateFactory {
    public DelegateFactory() {
    }
    /// <summary>
    /// Start-up entry point that fills the delegate converter table once via Register.
    /// </summary>
    public static void Init() {
        Register();
    }
}
