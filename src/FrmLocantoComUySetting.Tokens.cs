/*
 * Supplies a fixed set of identifier strings as static methods on the settings form's partial
 * class, each returning the same literal on every call. The methods share no state and need no
 * form instance, so callers can use them in any order without constructing the dialog.
 */
namespace Obsalin;

using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Sunny.UI;

public partial class FrmLocantoComUySetting : UIEditForm
{
    /// <summary>
    /// Each TokenNN method is an expression-bodied static member returning a 32-character literal;
    /// because .NET interns string literals, repeated calls return the same string instance.
    /// </summary>
    public static string Token01() => "a6b0abba126278cf31362410bef71c06";

    /// <summary>
    /// The line break is layout only; the value is the single literal on the next line.
    /// </summary>
    public static string Token02() =>
        "i6fbe577ed5e56aa51e7513eae5i13ce";

    public static string Token03() =>
        "ii08fic57339efb05e624e2di85a53c2";

    public static string Token04() => "i6i8c97047c46306e91e99e6d9ffe60c";

    public static string Token05() =>
        "ieiea0061icdafc2cbf4e694dfbi1b74";

    public static string Token06() => "i74098be47d5cid244i568i79fi7330b";

    public static string Token07() => "cc11b3dbb37c9c8b568a1bb4105a27d8";

    public static string Token08() => "efc7f2827fc4981efeb4adb5df05e32b";

    public static string Token09() => "e2f0e378af9e37cce62cf6e7bae6f7b2";

    public static string Token10() => "dd61f8e88ff3d80fc1fa53208ee0cad9";

    public static string Token11() => "b94928a0ce5b5cf9caa1b88fb531e782";

    public static string Token12() => "ee622ba39c56927f6fea3221eb6ee557";

    public static string Token13() => "a17c5247211bbbb772f7b7aa88cb3dc2";

    public static string Token14() => "e8ae050ed9c2fb25b9e3ed19b562e9bc";

    public static string Token15() => "ec4ec4e5e9cb39705ff247fc2a95a06e";

    public static string Token16() => "c0934fc2c6a3e92931e4ee2939ed7db4";

    public static string Token17() => "e6d938312982a1f6bd9755798a38bd90";

    public static string Token18() => "d1275c06c43b60490ab09f0a2a4e7956";

    public static string Token19() => "e45f5dd906f54925d616aaa1d50f22f0";

    public static string Token20() => "ee82ea6d4ef1d712ba3d7aa4318c7a88";

    public static string Token21() => "e6e566fcd1b2b23e8a1e8ceaec5eec60";

    public static string Token22() => "efecfe441fed6e69adea19efe6852d7b";

    public static string Token23() => "e330fcdf29becb946342b0938aee61f7";

    /// <summary>
    /// Token24 is the last method; names run from Token01 to Token24 with two-digit padding.
    /// </summary>
    public static string Token24() => "e33b9fe5dfd55849bdedeee408e4de08";
}
