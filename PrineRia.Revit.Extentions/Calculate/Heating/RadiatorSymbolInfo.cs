/*
 * Holds a radiator family type with its power and length, stored exactly as passed in, and formats
 * all three as one semicolon-separated line for display.
 */
namespace PrineRia.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// 散热器类族型信息
    /// </summary>
    public class RadiatorSymbolInfo
    {
        /// <summary>
        /// 散热器类族型
        /// </summary>
        public Autodesk.Revit.DB.FamilySymbol symbol;

        /// <summary>
        /// 散热器功率
        /// </summary>
        public double Power;

        /// <summary>
        /// 散热器长度
        /// </summary>
        public double Length;

        /// <summary>
        /// 构造
        /// </summary>
        public RadiatorSymbolInfo(Autodesk.Revit.DB.FamilySymbol symbol, double Power, double Length)
        {
            // ToString reads symbol.Id, so a null symbol here makes ToString throw.
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        /// <summary>
        /// 重写ToString方法，用于信息显示
        /// </summary>
        public override string ToString()
        {
            // Power 800 and Length 1.2 give "...;Power=800;Length=1.2"; the numbers use
            // current-culture formatting.
            return "symbolId=" + this.symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
