/*
 * Empty root button class with only a public parameterless constructor.
 */
namespace Fighter.Buttons
{
    class BaseButton
    {
        public BaseButton() { }
    }
}
