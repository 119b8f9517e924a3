/*
 * Reads an integer from the console and reports, through NumeroArmstrong, whether it is an
 * Armstrong number, then prints each number from 1 to 999 whose digit cubes sum to itself, and
 * waits for Enter before closing.
 */
using System;

namespace CSharp_Numeros_Armstrong
{
    class Program
    {
        static void Main(string[] args)
        {

            IsArmstrong();
            Armstrong999();

            // Aguarda acao do usuario, para finalizar. 
            Console.ReadLine();
        }
        private static void IsArmstrong()
        {
            NumeroArmstrong num = new NumeroArmstrong();
            Console.Write("Informe o número inteiro : ");
            int x;
            // On non-numeric input this returns early, and Main still goes on to Armstrong999.
            if (!int.TryParse(Console.ReadLine(), out x))
            {
                Console.WriteLine("Valor inválido: informe um número inteiro.");
                return;
            }
            if (num.IsArmstrong(x))
                Console.WriteLine(string.Format("O número {0}, é um número de Armstrong", x));
            else
                Console.WriteLine(string.Format("O número {0}, NÃO é um número de Armstrong",x));
        }

        /// <summary>
        /// Counts digits by dividing by 10 until the value drops below 1; for 153 it goes 15.3,
        /// 1.53, 0.153 and returns 3, and 0 gives 1.
        /// </summary>
        static double contaNumeroDigitos(double numero)
        {
            int cont = 0;
            do
            {
                numero = numero / 10;
                cont++;
            } 
            while (numero >= 1);
            return cont;
        }

        private static void Armstrong999()
        {
            Console.WriteLine("Números de Armstrong entre 1 e 999 \n");
            int c, d, u, soma;
            //Loop 999
            for (int i = 1; i <= 999; i++)
            {
                // Splits i into hundreds, tens and units; for 371, c=3, d=7, u=1, and
                // 27+343+1=371, so it is printed.
                c = i / 100;
                d = (i - c * 100) / 10;
                u = i - c * 100 - d * 10;
                soma = c * c * c + d * d * d + u * u * u;//expoente * expoente * expoente

                if(i == soma)
                {
                    Console.WriteLine(string.Format("{0}", i));
                }
            }
        }
    }
}
