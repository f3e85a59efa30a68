namespace Xamarin.Essentials
{
    /// <summary>
    /// Represents a preferences store.
    /// </summary>
    public interface IPreferences
    {
        /// <summary>
        /// Determines whether the values contains the specified key.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="sharedName"></param>
        /// <returns>True if the specified key exists, otherwise false.</returns>
        bool ContainsKey(string key, string sharedName = null);

        /// <summary>
        /// Clear this Preferences store.
        /// </summary>
        void Clear(string sharedName = null);

        /// <summary>
        /// Removes the entry denoted by the specified key.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="sharedName"></param>
        void Remove(string key, string sharedName = null);

        /// <summary>
        /// Set the specified key with the specified bool value.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="value">Value.</param>
        /// <param name="sharedName"></param>
        void Set(string key, bool value, string sharedName = null);

        /// <summary>
        /// Get the specified setting with the specified key and defaultValue.
        /// </summary>
        /// <returns>The Setting.</returns>
        /// <param name="key">Key.</param>
        /// <param name="defaultValue">Default value.</param>
        /// <param name="sharedName"></param>
        bool Get(string key, bool defaultValue, string sharedName = null);

        /// <summary>
        /// Set the specified key with the specified string value.
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="value">Value.</param>
        /// <param name="sharedName"></param>
        void Set(string key, string value, string sharedName = null);

        /// <summary>
        /// Get the specified setting with the specified key and defaultValue.
        /// </summary>
        /// <returns>The setting.</returns>
        /// <param name="key">Key.</param>
        /// <param name="defaultValue">Default value.</param>
        /// <param name="sharedName"></param>
        string Get(string key, string defaultValue, string sharedName = null);
    }
}
