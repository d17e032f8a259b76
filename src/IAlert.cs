/// <summary>
/// An alert that can be shown and hidden; both base alerts here toggle an enabled flag.
/// </summary>
public interface IAlert {
    void Show();
    void Hide();
}
