/*
 * Runs each action through a queue that the implementation defines.
 */
using System;

namespace ViewModels.Utils;

public interface ICommandQueue
{
	void Run(Action action);
}
