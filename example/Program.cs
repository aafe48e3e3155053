/*
 * Does a caller's part for the settings dialog: shows it on a new session, then prints the
 * session's settings as saved and, given a seller-profile JSON file, the seller read from it.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        AppSession session = new AppSession("vivastreet-ma", "Vivastreet MA", new AppSettings());
        using (FrmVivastreetMaSetting form = new FrmVivastreetMaSetting(session))
        {
            form.ShowDialog();
        }
        foreach (var property in typeof(AppSettings).GetProperties())
        {
            Console.WriteLine($"{property.Name}: {property.GetValue(session.Cfg)}");
        }
        if (args.Length == 0) return;
        OlxUserData seller = JsonConvert.DeserializeObject<OlxUser>(File.ReadAllText(args[0])).data;
        Console.WriteLine($"Seller {seller.id}: {seller.name}, phone {seller.phone}");
        foreach (OlxUserImages image in seller.images ?? new OlxUserImages[0])
        {
            Console.WriteLine($"Image: {image.url}");
        }
        Console.WriteLine($"Showroom city: {seller.showroom_address?.city}");
    }
}
