// Stand-in of Android's InputMethodManager (Mono.Android): there is no soft keyboard.
namespace Android.Views.InputMethods
{
    public partial class InputMethodManager : Java.Lang.Object
    {
    }
}
