/*
 * Drives clsMovement by hand, with no window or timer.
 */
using Xunit;

namespace VisuLabel_HQ {
	public class clsMovementTests {
		static void MoveMany(clsMovement movement) {
			// 500 calls replace the timer's ticks; Current must reach the target within them, to
			// one decimal place.
			for (int i = 0; i < 500; i++) {
				movement.Move();
			}
		}

		[Fact]
		public void MoveReachesAnAbsoluteTarget() {
			clsMovement movement = new clsMovement();
			movement.SetNewTargetAbsolute(300, 200);
			MoveMany(movement);
			Assert.Equal(300, movement.Current_X, 1);
			Assert.Equal(200, movement.Current_Y, 1);
		}

		[Fact]
		public void RelativeTargetCountsFromMouseDownPos() {
			clsMovement movement = new clsMovement();
			movement.SetMouseDownPos(100, 50);
			// The relative target is the mouse-down offset plus the mouse position: 100 + 20 = 120
			// and 50 - 10 = 40.
			movement.SetNewTargetRelative(20, -10);
			Assert.Equal(120, movement.Target_X);
			Assert.Equal(40, movement.Target_Y);
		}

		[Fact]
		public void NothingMovesAfterNew() {
			clsMovement movement = new clsMovement();
			movement.New();
			movement.SetNewTargetAbsolute(300, 200);
			MoveMany(movement);
			Assert.Equal(0, movement.Current_X);
			Assert.Equal(0, movement.Current_Y);
		}
	}
}
