/*
 * Holds a 2D point that eases toward a target position, set either outright or as an offset from a
 * stored mouse-down point, and moves one step per Move call.
 */
namespace VisuLabel_HQ {
	class clsMovement {
		public float Current_X;
		public float Current_Y;
		public float Target_X;
		public float Target_Y;

		public float MouseDownPos_X;
		public float MouseDownPos_Y;

		private int counter;

		public void New() {
			this.MouseDownPos_X = 0;
			this.MouseDownPos_Y = 0;
			this.Current_X = 0;
			this.Current_Y = 0;
			counter = -1;
		}

		public void SetMouseDownPos(float x, float y) {
			this.MouseDownPos_X = x;
			this.MouseDownPos_Y = y;
		}

		public void SetNewTargetAbsolute(float X, float Y) {
			this.Target_X = X;
			this.Target_Y = Y;
		}

		public void SetNewTargetRelative(float X, float Y) {
			this.Target_X = MouseDownPos_X + X;
			this.Target_Y = MouseDownPos_Y + Y;
		}


		/// <summary>
		/// Each call closes counter/500 of the remaining gap, so steps grow from 0 toward 499/500,
		/// e.g. Current_X 0, Target_X 100, counter 250 adds 50; at 500 the next call resets counter
		/// to 0 without moving, and the -1 set by New leaves the point unchanged.
		/// </summary>
		public void Move() {
			if (counter < 500 && counter >= 0) {
				this.Current_X += (this.Target_X - this.Current_X) * (counter / 500F);
				this.Current_Y += (this.Target_Y - this.Current_Y) * (counter / 500F);
				counter++;
			} else {
				if (counter >= 500) {
					counter = 0;
				}
			}
		}
	}
}
