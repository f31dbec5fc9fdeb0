/*
 * Runs Sahne.Main on scripted input and checks the captured console output. Calistir repeats one
 * input line a given number of times and splits the output into rows and tab-separated columns.
 * With no input Main prints six rows, so row 6 is the first tick.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class Testler
{
    static string Cikti(Action calisan)
    {
        StringWriter cikti = new StringWriter();
        Console.SetOut(cikti);
        calisan();
        return cikti.ToString();
    }

    static string[][] Calistir(string satir, int sayi)
    {
        Console.SetIn(new StringReader(string.Concat(Enumerable.Repeat(satir + "\n", sayi))));
        // Trimming the final newline keeps the split from yielding an empty last row.
        return Cikti(Sahne.Main).TrimEnd('\n').Split('\n').Select(s => s.Split('\t')).ToArray();
    }

    /// <summary>
    /// Runs 60 ticks, drops the six opening rows and joins the score and game-over columns;
    /// Distinct leaves each state once, in order.
    /// </summary>
    static string[] Sonlar(string satir) => Calistir(satir, 60).Skip(6).Select(s => string.Join(" ", s[3..])).Distinct().ToArray();

    [Fact]
    public void ArabaSurulur() => Assert.Equal("Araba şu an sürülüyor.\n", Cikti(new Araba().arabaSurmek));

    [Fact]
    public void ArabaDemosu() => Assert.Equal(new[] { "BMW", "X5", "500000", "Mercedes-Benz", "Cls", "200000" }, Calistir("", 0).Select(s => s[0]));

    [Fact]
    public void TopEksenlerCarpiHizlaItilir() => Assert.Equal("<0.004, 0, -0.004>", Calistir("1 -1", 1)[6][0]);

    [Fact]
    public void KameraFarkiKorur() => Assert.Equal("<0.84, 10, -9.16>", Calistir("1 1", 20)[25][1]);

    [Fact]
    public void ObjeHerKareDoner() => Assert.Equal("<0.6, 1.2, 1.8>", Calistir("0 0", 2)[7][2]);

    [Fact]
    public void PuanVeOyunBitti()
    {
        Assert.Equal(new[] { "", "Puan:1", "Puan:2", "Puan:3 Oyun Bitti" }, Sonlar("1 0"));
        Assert.Equal(new[] { "" }, Sonlar("0 1"));
    }
}
