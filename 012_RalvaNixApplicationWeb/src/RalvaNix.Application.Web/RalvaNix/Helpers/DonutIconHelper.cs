/*
 * Maps a package label and a pieces-per-box text to an icon key through plain substring checks,
 * and returns an empty string when nothing matches. Only the label is lowercased, so piecesPerBox
 * has to contain the lowercase x as written.
 */
namespace RalvaNix.Application.Web.Helpers
{
    public static class DonutIconHelper
    {
        public static string GetPackageIcon(string label, string piecesPerBox)
        {
            // Both arguments must be non-null, because ToLower and Contains are called on them
            // directly.
            var labelLowerCased = label.ToLower();

            // A bulk or flow pack label with no size match falls through to the label checks
            // below; neither label passes them, so the result is empty.
            if (labelLowerCased == "bulk")
            {
                if (piecesPerBox.Contains("x120"))
                {
                    return "bulkX120";
                }

                if (piecesPerBox.Contains("x60"))
                {
                    return "bulkX60";
                }

                if (piecesPerBox.Contains("x56"))
                {
                    return "bulkX56";
                }
                if (piecesPerBox.Contains("x48"))
                {
                    return "bulkX48";
                }
            }

            if (labelLowerCased == "flow pack")
            {
                // x1 is tested first, so any text containing it, for example 6x12, returns
                // flowpackX1 before x2 is ever tried.
                if (piecesPerBox.Contains("x1"))
                {
                    return "flowpackX1";
                }

                if (piecesPerBox.Contains("x2"))
                {
                    return "flowpackX2";
                }
            }
            if (labelLowerCased.Contains("singlepack"))
            {
                return "singlepackX1";
            }
            if (labelLowerCased.Contains("bag"))
            {
                return "bagXx";
            }

            if (labelLowerCased.Contains("tray"))
            {
                if (labelLowerCased.Contains("selfsupport"))
                {
                    return "selfsupportTrayX12";
                }

                // The order matters here. 4x48 contains x4 and returns trayX4. x35 is checked
                // before x3, so 12x35 gives bitesX35 and not trayX3.
                if (piecesPerBox.Contains("x4"))
                {
                    return "trayX4";
                }

                if (piecesPerBox.Contains("x35"))
                {
                    return "bitesX35";
                }

                if (piecesPerBox.Contains("x3"))
                {
                    return "trayX3";
                }

                if (piecesPerBox.Contains("x12"))
                {
                    return "trayX12";
                }
            }

            return string.Empty;
        }
    }
}
