/*
 * Hands out IInfinitePackSellingWizard instances through CreateInstance, so callers never
 * construct them directly.
 */
namespace Monetization.Wizards
{
    public interface IInfinitePackSellingWizardFactory
    {
        IInfinitePackSellingWizard CreateInstance();
    }
}
