/// <summary>
/// Keeps one list reference, null until SetItems is called, passed in and out without copying.
/// </summary>
public sealed class ListHolder<T> {
    private System.Collections.Generic.List<T> items;
    public ListHolder() {
    }
    public System.Collections.Generic.List<T> GetItems() {
        return items;
    }
    public void SetItems(System.Collections.Generic.List<T> newItems) {
        items = newItems;
    }
}
