/*
 * Stand-in for the controller model library's IRobot.
 */
namespace BelneVel.KRCModel.Robot {
	public interface IRobot { }
}
