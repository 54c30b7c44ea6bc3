/*
 * Gives the service one exception type, with the usual constructors plus one that adds the user to
 * the message.
 */
using System;

namespace PriviTix.Model
{
    public class PriviTixException : Exception
    {

        public PriviTixException() { }

        public PriviTixException(string message)
            : base(message)
        {
        }

        public PriviTixException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// user must not be null; its client and name fields are appended to the message before the
        /// base constructor runs.
        /// </summary>
        public PriviTixException(string message, Exception inner, User user)
            : base(message + "\r\n\r\nAccount: " + user.client_name + "\r\nUser: " + user.first_name + " " + user.last_name, inner)
        {
        }
    }
}
