using System;

namespace n__n_r___Sorusu
{
    class Program
    {
        /// <summary>
        /// Returns double so large N does not overflow int; the product is exact only while it fits
        /// in a double's 53-bit mantissa. Requires sayi &gt;= 0, since a negative value never
        /// reaches the base case.
        /// </summary>
        static double Faktoriyel(int sayi)
        {
            if (sayi == 0)
                return 1;
            else
                return sayi * Faktoriyel(sayi - 1);
        }
        static double Topla(int sayi)
        {
            // Base case 0 makes Topla(3) = 3+2+1+0 = 6.
            if (sayi == 0)
                return 0;
            else
                return sayi + Topla(sayi - 1);
        }
        static void Main(string[] args)
        {
            int x;
            for (; ; )
            {
                Console.Write("Lütfen N Sayısını Giriniz: ");
                try { x = Convert.ToInt32(Console.ReadLine()); }
                catch (Exception e) when (e is FormatException || e is OverflowException) { continue; }
                // Only non-negative input leaves the loop, which keeps both recursions
                // terminating.
                if (x >= 0) { break; }
                Console.WriteLine("Sonuç Negatif Olacağı için Sayıların Faktöriyeli Hesaplanmaz...");
            }
            double toplam = Topla(x);
            double faktoriyel = Faktoriyel(x);
            double sonuc = toplam * faktoriyel;
            Console.WriteLine("0 ' dan {0} ' a kadar Sayıların toplamı= {1}", x, toplam);
            Console.WriteLine("1 ' dan {0} ' a kadar Sayıların çarpımı= {1}", x, faktoriyel);
            Console.WriteLine("İşleminizin Sonucu ise={0}", sonuc);
            Console.ReadKey();
        }
    }
}
