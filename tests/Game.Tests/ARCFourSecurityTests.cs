using Xunit;

namespace Game.Tests
{
    public class ARCFourSecurityTests
    {
    }
}
