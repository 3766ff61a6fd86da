/*
 * Immutable per-stream data: current and supported formats, AVB interface index and redundant
 * stream indexes.
 */
using System.Collections.Generic;

namespace ViewModels.Import;

public record ImportStreamInfo(
	ulong CurrentFormat,
	IReadOnlyCollection<ulong> SupportedFormats,
	uint AvbInterfaceIndex,
	IReadOnlyCollection<uint> RedundantIndexes);
