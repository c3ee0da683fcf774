// Stand-in for the settings form's hidden strings, whose store is not in this project: each
// string reads as its own name, and PROPERTY_430_ is the default char.
namespace Obsalin
{
    public partial class FrmLocantoComUySetting
    {
        private static string PROPERTY_CT_121_ => nameof(PROPERTY_CT_121_);
        private static string PROPERTY_CT_122_ => nameof(PROPERTY_CT_122_);
        private static string PROPERTY_64_ => nameof(PROPERTY_64_);
        private static string PROPERTY_331_ => nameof(PROPERTY_331_);
        private static string PROPERTY_428_ => nameof(PROPERTY_428_);
        private static string PROPERTY_429_ => nameof(PROPERTY_429_);
        private static char PROPERTY_430_ => default(char);
        private static string PROPERTY_431_ => nameof(PROPERTY_431_);
        private static string PROPERTY_432_ => nameof(PROPERTY_432_);
        private static string PROPERTY_1394_ => nameof(PROPERTY_1394_);
        private static string PROPERTY_3081_ => nameof(PROPERTY_3081_);
    }
}
