namespace TeamMateVSTO.Forms
{
    /// <summary>
    /// Marks the add-in's own tool forms (BaseForm and the forms that name it again).
    /// </summary>
    public interface IForm
    {
    }
}
