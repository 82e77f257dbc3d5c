/*
 * Tests the Remote with xUnit, each test on a fresh Remote. Activity tests run two activities in a
 * row and check all seven device values, showing what the second sets and what it leaves from the
 * first; the rest cover volume clamping, input cycling and repeated power calls.
 */
using Xunit;

namespace QualaRa.Tests
{
    public class RemoteTests
    {
        /// <summary>
        /// Compares all seven values as one tuple, so a failure shows the whole device state at
        /// once.
        /// </summary>
        private static void assertState(Remote remote, bool tvOn, int input, int tvVol, bool barOn, int barVol, bool dvdOn, bool wiiOn)
        {
            Assert.Equal(
                (tvOn, input, tvVol, barOn, barVol, dvdOn, wiiOn),
                (remote.tv.isOn, remote.tv.vidInput, remote.tv.volume, remote.soundBar.isOn, remote.soundBar.volume, remote.dvdPlayer.isOn, remote.wii.isOn));
        }

        // Each activity starts after one that left the TV on another input, so the input loop wraps.
        [Fact]
        public void watchCableAfterGames()
        {
            var remote = new Remote();
            remote.playVideoGames();
            remote.watchCable();
            assertState(remote, true, 0, 0, true, 30, false, false);
        }

        [Fact]
        public void watchMovieAfterGames()
        {
            var remote = new Remote();
            remote.playVideoGames();
            remote.watchMovie();
            assertState(remote, true, 1, 0, true, 50, true, false);
        }

        [Fact]
        public void playVideoGamesAfterMovieLeavesBarVolume()
        {
            var remote = new Remote();
            remote.watchMovie();
            remote.playVideoGames();
            // The sound bar is expected off but still at the movie's volume of 50.
            assertState(remote, true, 2, 25, false, 50, false, true);
        }

        [Fact]
        public void listenToMusicAfterGamesLeavesTvInputAndVolume()
        {
            var remote = new Remote();
            remote.playVideoGames();
            remote.listenToMusic();
            // Only the sound bar is on here; the TV is off yet keeps input 2 and volume 25 from
            // the games.
            assertState(remote, false, 2, 25, true, 40, false, false);
        }

        [Fact]
        public void watchPresentationAfterGames()
        {
            var remote = new Remote();
            remote.playVideoGames();
            remote.watchPresentation();
            assertState(remote, true, 1, 0, false, 0, false, false);
        }

        [Fact]
        public void powerOffAllAfterMovieLeavesInputAndVolumes()
        {
            var remote = new Remote();
            remote.watchMovie();
            remote.powerOffAll();
            // TV input and sound bar volume keep their movie values after everything powers off.
            assertState(remote, false, 1, 0, false, 50, false, false);
        }

        /// <summary>
        /// Values below 0 or above 100 are clamped to that bound; 42 stays as asked.
        /// </summary>
        [Theory]
        [InlineData(-5, 0)]
        [InlineData(150, 100)]
        [InlineData(42, 42)]
        public void adjustVolumeClampsToRange(int asked, int expected)
        {
            var remote = new Remote();
            remote.soundBar.adjustVolume(asked);
            Assert.Equal(expected, remote.soundBar.volume);
        }

        [Fact]
        public void adjustVidInputWrapsAfterTwo()
        {
            // A fresh TV starts on input 0, so the steps run 1, 2, then wrap to 0.
            var remote = new Remote();
            remote.tv.adjustVidInput();
            Assert.Equal(1, remote.tv.vidInput);
            remote.tv.adjustVidInput();
            Assert.Equal(2, remote.tv.vidInput);
            remote.tv.adjustVidInput();
            Assert.Equal(0, remote.tv.vidInput);
        }

        [Fact]
        public void powerCallsAreIdempotent()
        {
            // Calling powerOn or powerOff twice leaves the same state as calling it once.
            var remote = new Remote();
            remote.wii.powerOn();
            remote.wii.powerOn();
            Assert.True(remote.wii.isOn);
            remote.wii.powerOff();
            remote.wii.powerOff();
            Assert.False(remote.wii.isOn);
        }
    }
}
