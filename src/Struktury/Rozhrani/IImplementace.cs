/*
 * Contract for an activatable implementation whose lookups return concrete lists; Aktivuj takes an
 * int and returns a string.
 */
using System.Collections.Generic;
using DiplomovaPrace.Data;

namespace DiplomovaPrace.Rozhrani
{
    interface IImplementace
    {
        string Aktivuj(int i);

        List<Souradnice> VyberNahodnePrvky(int pocet);
        List<Souradnice> VratVsechnyPrvky();

        int VratPocetZaznamu();

        List<Souradnice> VyhledejInterval(float bodA_X, float bodA_Y, float bodB_X, float bodB_Y);
        List<Souradnice> VyhledejInterval(float bod_X, float bod_Y, float radius);

        Souradnice VyhledejNejblizsi(float bod_X, float bod_Y);

        double VratCas();
    }
}
