using System;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// A button on a test form whose setting is kept in the module as text: Seriazable writes it,
    /// SetValue restores it, and Clicked tells the module that it changed.
    /// </summary>
    public interface ISerializableButton
    {
        string Seriazable();

        void SetValue(string text);

        void InitButton(AddInModel model);

        void Update();

        event EventHandler Clicked;
    }
}
