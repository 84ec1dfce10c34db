using Autodesk.Revit.DB;

using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses;
using PrineRia.Revit.FramingExtensions4D.Classes.Mark;
using PrineRia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    /// <summary>
    /// Класс, описывающий BIMовский элемент для того, чтобы разъединить(вырезать) его в диапазоне габарита заполнителя
    /// В нашем случае этот BIMовский элемент всегда будет являться балкой в каркасе
    /// </summary>
    public class ElementToSplitInfo : LineBeamAndSegmentUID
    {
        /// <summary>
        /// Свойство, хранащее пользовательсктй объект, представляющий конструктивную балку в каркасе
        /// Если это свойство равно null, то заполнитель нужно пытаться раскроить относильно балки.
        /// Если это свойство не равно null, то заполнитель нужно раскраивать относильно этого свойстива
        /// </summary>
        public ItemInJoinVm CustomItemRepresentingBeam { get; set; }

        /// <summary>
        /// Величина зазора, который необходимо оснастить между конструктивынм элементом(балкой в каркасе) и заполнителем, созданном в этом месте
        /// </summary>
        public double Gap { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ElementToSplitInfo" /> class.
        /// Конструктор класса (для тех случаев, когда готовы использовать только ту информацию, которая предоставляется конструктивными элементами каркаса)
        /// </summary>
        /// <param name="segmentLine">Offset-полилиния, описывающая геометрию конструктивного элемента</param>
        /// <param name="segmentUid">UID ключевого сегмента, сформировавшего данный конструктивный элемент</param>
        /// <param name="segmentBeam">бим элемент, которым нужно будет разъединить заполнитель</param>
        public ElementToSplitInfo(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, double gap, StudType typeOStud = StudType.INVALID, ItemInJoinVm item = null) : base(segmentLine, segmentUid, segmentBeam, typeOStud)
        {
            // The base constructor has already stored the line, segment UID, beam and stud type,
            // which is StudType.INVALID when the caller gives none. A null item, which is also the
            // default, means the filler is split around the beam itself.
            this.CustomItemRepresentingBeam = item;
            // The gap is stored as given, with no range check, so a zero or negative value is kept
            // unchanged.
            this.Gap = gap;
        }
    }
}
