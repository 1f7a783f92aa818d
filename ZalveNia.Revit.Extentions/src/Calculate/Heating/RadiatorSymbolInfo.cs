/*
 * Holds a Revit family type with a power and a length, and prints all three as one
 * semicolon-separated line keyed by the type's element id.
 */
using Autodesk.Revit.DB;

namespace ZalveNia.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length  )
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // Needs a non-null symbol because its Id is read; the numbers format with the current
            // culture.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
