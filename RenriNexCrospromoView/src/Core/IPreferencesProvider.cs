namespace RenriNex.CrospromoView.Core;

/// <summary>
/// Reads and writes reference-type values by key, with a default for missing keys.
/// </summary>
public interface IPreferencesProvider
{
	T Get<T>(string key, T defaultValue) where T : class;
	void Set<T>(string key, T value) where T : class;
}
