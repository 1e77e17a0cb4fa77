namespace ObleTix.Globales
{
    // The values scanned so far and the logged-in user, shared by the pages.
    public static class Global
    {
        public static string Location { get; set; }

        public static string Store { get; set; }

        public static string TotalCartons { get; set; }

        public static string BOL { get; set; }

        public static string Username { get; set; }
    }
}
