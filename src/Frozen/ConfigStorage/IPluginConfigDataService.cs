/*
 * Service that returns the stored bytes of a plan by its Guid.
 */
using System;

namespace Gardalor.Frozen.ConfigStorage {
	public interface IPluginConfigDataService : IService {
		byte[] GetPlan(Guid planId);
	}
}
