/*
 * Edits an owner's points by index: get, set, insert and remove at an index. It also gives a point
 * count, an EditablePointsMode flag set, and the RiseChange and RiseChanged notices.
 */
namespace RenriNex.Objects.Models.Abstracts {
    public interface IEditablePoints {
        EditablePointsMode EditablePointsMode { get; }

        EditablePoint GetEditablePoint(int i);
        void SetEditablePoint(int i, EditablePoint value);
        void RemovePointAt(int index);
        void InsertPointAt(int index, EditablePoint point);
        void RiseChanged();
        void RiseChange();

        int EditablePointsCount { get; }
        VisualObject EditablePointsOwner { get; }
    }
}
