// Stand-in for Acr.UserDialogs: the loading indicator, written as a line on the console.
using System;
using Android.App;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void ShowLoading(string title);

        void HideLoading();
    }

    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; private set; }

        /// <summary>
        /// Ignores the activity and prints to the console; the library shows real progress dialogs
        /// instead.
        /// </summary>
        public static void Init(Activity activity) => Instance = new ConsoleDialogs();

        private class ConsoleDialogs : IUserDialogs
        {
            private string loading;

            public void ShowLoading(string title)
            {
                loading = title;
                Console.WriteLine("(" + title + "...)");
            }

            public void HideLoading()
            {
                if (loading != null)
                {
                    Console.WriteLine("(" + loading + " done)");
                }
                loading = null;
            }
        }
    }
}
