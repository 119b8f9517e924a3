using System;

namespace CSharp_Numeros_Armstrong
{

    public class NumeroArmstrong
    {
        #region Métodos Privados
        //função que calcula o número x elevado ao expoente y
        private int Potencia(int x, long y)
        {
            // Exponentiation by squaring, but both halves are computed by separate recursive
            // calls, so the call count still grows with y; y below zero never reaches zero and
            // recurses without end.
            if (y == 0)
                return (1);
            else if (y % 2 == 0)
                return (Potencia(x, y / 2) * Potencia(x, y / 2));
            else
                return (x * Potencia(x, y / 2) * Potencia(x, y / 2));
        }

        //função que verificar o número de ordem do número digitado
        private int Ordem(int x)
        {
            int ordem = 0;
            // Zero has no digits here, so Ordem(0) returns 0; a negative x still counts its digits
            // because C# division truncates toward zero.
            while (x != 0)
            {
                ordem = ordem + 1;
                x = x / 10;
            }
            return ordem;
        }
        #endregion(Métodos Privados)

        #region Métodos Publicos

        public bool IsArmstrong(int x)
        {
            int ordem = Ordem(x);       //armazena o resultado da variável ordem
            int aux = x;                //armazena o valor de x para que seja calculado
            int resultado = 0;          //variável que irá receber o resultado de calculo resto da divisão pela a potencia

            // For 153: order 3, digits 3, 5, 1 give 27 + 125 + 1 = 153, so true.
            while (aux != 0)
            {
                // Negative x yields negative remainders, so the sum can only match x when the
                // order is odd.
                int resto = aux % 10;
                resultado = resultado + Potencia(resto, ordem);
                aux = aux / 10;
            }
            return resultado == x;
        }
        #endregion(Métodos Publicos)
    }

    #region Exceptions

    public class ArmstrongException : Exception
    {
        public ArmstrongException() : base()
        {
        }
    }

    #endregion(Exceptions)

}
