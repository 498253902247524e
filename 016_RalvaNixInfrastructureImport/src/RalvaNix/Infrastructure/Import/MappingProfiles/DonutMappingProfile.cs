/*
 * Builds a DonutDto from one OpenXML spreadsheet row by reading fixed column letters, with
 * AutoMapper's ConstructUsing doing all the work in a single lambda. The caller must put the
 * workbook's SharedStringTable into the mapping context's Items under "SharedStrings" before
 * mapping, because every cell read passes that table along. Most columns are copied as text. A few
 * are stripped of units or turned into booleans, and the packaging column is normalised to an
 * English label through the Translations table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvetix.ExcelDataReader.Helpers;
using AutoMapper;
using DocumentFormat.OpenXml.Spreadsheet;
using RalvaNix.Infrastructure.Import.Dto;

namespace RalvaNix.Infrastructure.Import.MappingProfiles
{
    public class DonutMappingProfile : Profile
    {
        /// <summary>
        /// Maps localised packaging phrases to one English label. Each group starts with the
        /// English label itself, so a sheet that is already in English maps to the same label. The
        /// lookup trims both sides and ignores case, so an entry with a leading space, such as "
        /// U-vormige tray", still matches "u-vormige tray" in a cell. If several entries match,
        /// FirstOrDefault returns the earliest one in list order.
        /// </summary>
        private List<Translation> Translations = new List<Translation>
        {
            // Packaging
            new Translation{ English = "Bulk", Translated = "Bulk" },
            new Translation{ English = "Bulk", Translated = "Vrac" },
            new Translation{ English = "Bulk", Translated = "Hurtowe" },
            new Translation{ English = "Bulk", Translated = "Karton" },
            new Translation{ English = "Bulk", Translated = "Kartón" },
            new Translation{ English = "Bulk", Translated = "Ömlesztett" },
            new Translation{ English = "Bulk", Translated = "Karácsony" },
            new Translation{ English = "Bulk", Translated = "Toptan" },
            new Translation{ English = "Bulk", Translated = "Yılbaşı" },

            new Translation{ English = "Trays", Translated = "Trays" },
            new Translation{ English = "Trays", Translated = "Tray" },
            new Translation{ English = "Trays", Translated = "Dozen" },
            new Translation{ English = "Trays", Translated = "Plateaux" },
            new Translation{ English = "Trays", Translated = "Tacki" },
            new Translation{ English = "Trays", Translated = "Vnitřní tray" },
            new Translation{ English = "Trays", Translated = "Vnútorný tray" },
            new Translation{ English = "Trays", Translated = "Tálcás" },
            new Translation{ English = "Trays", Translated = "Tepside" },

            new Translation{ English = "Single tray", Translated = "Single tray" },
            new Translation{ English = "Single tray", Translated = "Enkele tray" },
            new Translation{ English = "Single tray", Translated = "Enkele doos" },
            new Translation{ English = "Single tray", Translated = "Plateau unique" },
            new Translation{ English = "Single tray", Translated = "Tacka pojedyncza" },
            new Translation{ English = "Single tray", Translated = "Samonosný tray" },
            new Translation{ English = "Single tray", Translated = "Samonosný tray" },
            new Translation{ English = "Single tray", Translated = "Egyedi tálcás" },
            new Translation{ English = "Single tray", Translated = "Tek tepsi" },

            new Translation{ English = "U-Tray", Translated = "U-Tray" },
            new Translation{ English = "U-Tray", Translated = " U-vormige tray" },
            new Translation{ English = "U-Tray", Translated = "U-vormige doos" },
            new Translation{ English = "U-Tray", Translated = "Plateau en U" },
            new Translation{ English = "U-Tray", Translated = "Półtacka(w kształcie litery U)" },
            new Translation{ English = "U-Tray", Translated = "U-tálcás" },
            new Translation{ English = "U-Tray", Translated = "U tepsisi" },

            new Translation{ English = "Flow packs", Translated = "Flow packs" },
            new Translation{ English = "Flow packs", Translated = "Flowpacks" },
            new Translation{ English = "Flow packs", Translated = "Film plastique" },
            new Translation{ English = "Flow packs", Translated = "Opakowania flow-pack" },
            new Translation{ English = "Flow packs", Translated = "Flow packos" },
            new Translation{ English = "Flow packs", Translated = "Şeffaf poşet" },

            new Translation{ English = "Take away packs", Translated = "Take away packs" },
            new Translation{ English = "Take away packs", Translated = "Meeneemverpakking" },
            new Translation{ English = "Take away packs", Translated = "Paquets à emporter" },
            new Translation{ English = "Take away packs", Translated = "Opakowania na wynos" },
            new Translation{ English = "Take away packs", Translated = "Krabičky" },
            new Translation{ English = "Take away packs", Translated = "Elvihető csomagok" },
            new Translation{ English = "Take away packs", Translated = "Servis paketleri" },

            new Translation{ English = "Take away bags", Translated = "Take away bags" },
            new Translation{ English = "Take away bags", Translated = "Meeneemzakken" },
            new Translation{ English = "Take away bags", Translated = "Sachets à emporter" },
            new Translation{ English = "Take away bags", Translated = "Torebki na wynos" },
            new Translation{ English = "Take away bags", Translated = "Sáčky" },
            new Translation{ English = "Take away bags", Translated = "Vrecká" },
            new Translation{ English = "Take away bags", Translated = "Elvihető tasakok" },
            new Translation{ English = "Take away bags", Translated = "Servis poşetleri" },
        };

        /// <summary>
        /// AutoMapper runs this constructor when the profile is loaded, and that is where the
        /// Row-to-DonutDto map is registered.
        /// </summary>
        public DonutMappingProfile()
        {
            // ConstructUsing produces the whole DTO by hand, and the lambda runs once per mapped
            // Row. The context gives the lambda access to the Items dictionary the caller passed
            // in.
            CreateMap<Row, DonutDto>().ConstructUsing((src, context) =>
            {
                // The cast assumes the stored item is a SharedStringTable. Any other type under
                // that key throws InvalidCastException while the row is being mapped.
                var sharedStrings = (SharedStringTable)context.Items["SharedStrings"];
                // Takes every Cell beneath the row. GetCellValue is then called on this sequence
                // with a column letter to pick one cell, so the same sequence is searched once for
                // each field.
                var cells = src.Descendants<Cell>();

                // Code falls back to column B only when column D is null or empty, so D "" with B
                // "DN01" gives "DN01". Weight removes every "g", so "250g" becomes "250".
                // DefrostTemperature removes "°C", so "20°C" becomes "20". New and Mix are true
                // only for an exact, case-sensitive "yes", so "Yes" gives false. PackagingLabel is
                // empty when Y is blank or matches no translation. A Y value of " vrac " trims and
                // matches "Vrac", which yields "Bulk".
                var dto = new DonutDto
                {
                    MotherOrBaby = cells.GetCellValue("C", sharedStrings),
                    Code = string.IsNullOrEmpty(cells.GetCellValue("D", sharedStrings)) ? cells.GetCellValue("B", sharedStrings) : cells.GetCellValue("D", sharedStrings),
                    Name = cells.GetCellValue("E", sharedStrings),
                    LegalName = cells.GetCellValue("F", sharedStrings),
                    Oneliner = cells.GetCellValue("G", sharedStrings),
                    SpeechBubble = cells.GetCellValue("H", sharedStrings),
                    ShortDescription = cells.GetCellValue("I", sharedStrings),
                    Weight = cells.GetCellValue("J", sharedStrings).Replace("g", string.Empty),
                    DefrostTemperature = cells.GetCellValue("K", sharedStrings).Replace("°C", string.Empty),
                    DefrostTime = cells.GetCellValue("L", sharedStrings),
                    BakingInstruction = cells.GetCellValue("M", sharedStrings),
                    Vegan = cells.GetCellValue("N", sharedStrings),
                    Veggie = cells.GetCellValue("O", sharedStrings),
                    Coating = cells.GetCellValue("P", sharedStrings),
                    Topping = cells.GetCellValue("Q", sharedStrings),
                    Filling = cells.GetCellValue("R", sharedStrings),
                    LimitedEdition = cells.GetCellValue("S", sharedStrings),
                    New = cells.GetCellValue("T", sharedStrings) == "yes",
                    Mix = cells.GetCellValue("U", sharedStrings) == "yes",
                    Size = cells.GetCellValue("V", sharedStrings),
                    PiecesPerBox = cells.GetCellValue("W", sharedStrings),
                    BoxesPerPallet = cells.GetCellValue("X", sharedStrings),
                    PackagingLabel = !string.IsNullOrWhiteSpace(cells.GetCellValue("Y", sharedStrings)) ? Translations.FirstOrDefault(x => string.Equals(x.Translated.Trim(), cells.GetCellValue("Y", sharedStrings).Trim(), StringComparison.OrdinalIgnoreCase))?.English ?? string.Empty : string.Empty
                };


                // Returns the fully populated DTO. AutoMapper then uses this object as the mapping
                // result for the row.
                return dto;
            });
        }


        /// <summary>
        /// A plain pair of strings used only by the Translations lookup. The search compares
        /// against Translated and returns the English value.
        /// </summary>
        private class Translation
        {
            public string English { get; set; }
            public string Translated { get; set; }
        }

    }
}
