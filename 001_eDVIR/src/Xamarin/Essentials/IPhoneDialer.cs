using System;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Provides the ability to place a phone call.
    /// </summary>
    public interface IPhoneDialer
    {
        /// <summary>
        /// Opens the phone calling app populated with the proper number.
        /// </summary>
        /// <param name="phoneNumber">The <see cref="T:String" /> containing the number to call.</param>
        /// <example>
        /// <code>
        /// PhoneDialer.Open("5555555555");
        /// </code>
        /// </example>
        /// <remarks>
        /// The system will always prompt the user with a confirmation dialog before the call is actually placed.
        /// </remarks>
        bool Open(string phoneNumber);
    }
}
