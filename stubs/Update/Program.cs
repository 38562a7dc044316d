// STAND-IN: the real updater is an outside program that CoffeeManager starts as Update.exe
// beside its own exe when the user chooses "Cập nhật". This stand-in updates nothing: it only
// records that it ran, with the time, in update.log beside itself.
using System;
using System.IO;

namespace Update
{
    static class Program
    {
        static void Main()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.log");
            File.AppendAllText(log, "Update.exe ran at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine);
        }
    }
}
