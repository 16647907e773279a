/*
 * Keeps tests in the "UI" collection from running in parallel.
 */
using Xunit;

namespace ImageEditor.Tests
{
    [CollectionDefinition("UI", DisableParallelization = true)]
    public class UiCollection
    {
    }
}
