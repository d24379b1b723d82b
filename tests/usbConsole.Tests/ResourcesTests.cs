/*
 * Tests the Resources class: every resource property returns its declared type, the sound loads
 * into a SoundPlayer, and switching culture leaves the sound unchanged.
 */
using System.Globalization;
using System.Media;
using System.Reflection;
using usbConsole.Properties;
using Xunit;

namespace usbConsole.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryResourcePropertyReturnsItsDeclaredType()
        {
            var resources = 0;
            foreach (var property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                // These two are lookup infrastructure rather than resources, so they are kept out
                // of both the type check and the count.
                if (property.Name == "ResourceManager" || property.Name == "Culture")
                    continue;
                var value = property.GetValue(null);
                Assert.True(property.PropertyType.IsInstanceOfType(value), property.Name);
                resources++;
            }
            // Fails whenever a resource is added or removed without updating this total.
            Assert.Equal(123, resources);
        }

        [Fact]
        public void SoundLoadsIntoSoundPlayer()
        {
            using (var player = new SoundPlayer(Resources.ok))
            {
                player.Load();
                Assert.True(player.IsLoadCompleted);
            }
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutral()
        {
            var neutral = Resources.ok.Length;
            Resources.Culture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(neutral, Resources.ok.Length);
            }
            finally
            {
                // Culture is static and shared, so it is reset even when the assertion fails,
                // keeping other tests on default lookup.
                Resources.Culture = null;
            }
        }
    }
}
