/*
 * Button subclass of BaseButton whose only member is an empty parameterless constructor.
 */
namespace Fighter.Buttons
{
    class StartButton : BaseButton
    {
        public StartButton() { }
    }
}
