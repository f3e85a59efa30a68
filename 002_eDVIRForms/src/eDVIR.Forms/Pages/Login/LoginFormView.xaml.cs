/*
 * Builds the login form from its XAML, then gives the username, password and activation code
 * entries a keyboard created with no flags.
 */
namespace eDVIR.Forms.Pages.Login {
    using Xamarin.Forms;
    
    
    public partial class LoginFormView : Xamarin.Forms.ContentView {
        
        public LoginFormView() {
            // This must run first, because it creates the named entries that the next lines set
            // up.
            this.InitializeComponent();
            // Disable autocomplete
            this.UsernameEntry.Keyboard = Keyboard.Create(KeyboardFlags.None);
            this.PasswordEntry.Keyboard = Keyboard.Create(KeyboardFlags.None);
            this.ActivationCodeEntry.Keyboard = Keyboard.Create(KeyboardFlags.None);
        }
    }
}
