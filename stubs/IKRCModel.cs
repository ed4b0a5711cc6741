/*
 * Stand-in for the controller model library's IKRCModel.
 */
namespace BelneVel.KRCModel {
	public interface IKRCModel { }
}
