/// <summary>
/// Written for this build from its callers (EventItem, WeeklyCalendar, YearlyCalendar, AutoShapeItem and
/// the collection editors): an owner that proposes a name for a newly added item. It stands in the
/// global namespace so that both AlphaCalendars and AlphaDrawing see it without a using directive.
/// </summary>
public interface ISupportUniqueName
{
    string GetUniqueName();
    string GetName(string name, int index);
}
