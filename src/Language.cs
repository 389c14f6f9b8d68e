/*
 * Declares LanguageChangedEvent, a delegate type taking no arguments and returning nothing.
 */
using PreProcGcode.Controls;
using System.Windows.Forms;

namespace PreProcGcode
{
    public delegate void LanguageChangedEvent();
}
