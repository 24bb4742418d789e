/*
 * Shared numbers for fees, credits, service radius bounds, corner radii and a photo limit. The
 * fields are static but neither const nor readonly, so code can reassign them at run time.
 */
namespace FENDANIA.Models
{
    public static class Constants
    {
        public static int CONNECTION_FEE = 7;

        public static int TOP_QUOTE_FEE = 5;

        public static int FREE_CREDITS = 25;

        public static int MAX_SERVICE_RADIUS = 200;

        public static int MIN_SERVICE_RADIUS = 10;

        /// <summary>
        /// Equals MAX_SERVICE_RADIUS, so the default sits at the upper bound.
        /// </summary>
        public static int DEFAULT_SERVICE_RADIUS = 200;

        public static int CORNER_RADIUS_60 = 60;

        public static int CORNER_RADIUS_84 = 84;

        public static int CORNER_RADIUS_100 = 100;

        public static int CORNER_RADIUS_240 = 240;

        public static int LEAST_USEABLE_CREDIT_BALANCE = 5;

        public static int PHOTOS_SELECTION_LIMIT = 16;
    }
}
