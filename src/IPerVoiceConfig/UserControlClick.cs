/*
 * Delegate type for click-style notifications that carry the sender and plain event arguments.
 */
namespace IPerVoiceConfig {
    using System;

    public delegate void UserControlClick(object sender, EventArgs e);
}
