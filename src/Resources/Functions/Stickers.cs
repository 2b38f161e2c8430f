/*
 * The sticker sets shown in the chat's sticker panel: addresses of sticker images on the backend.
 */
using System.Collections.Generic;
using System.Linq;

namespace BriteRio.Resources.Functions
{
    public static class Stickers
    {
        public static List<string> StickerList1 = Set(1);
        public static List<string> StickerList2 = Set(13);
        public static List<string> StickerList3 = Set(25);
        public static List<string> StickerList4 = Set(37);
        public static List<string> StickerList7 = Set(49);

        private static List<string> Set(int first) =>
            Enumerable.Range(first, 12).Select(n => Settings.WebsiteUrl + "/stickers/" + n + ".png").ToList();
    }
}
