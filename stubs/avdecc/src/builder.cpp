// Stand-in for the native library "avdecc": virtual entities made from an entity-model file. The file (this
// stand-in's JSON shape, see README) gives the model; the C# VirtualEntityBuilder director then sets the
// entity's identity, names and dynamic state, as the library lets its builder do.
#include "controller.hpp"
#include "store.hpp"

using namespace stub;

namespace
{
struct BuilderDirector : Director
{
};

EntityTree treeOf(ControlledEntity const& e)
{
	EntityTree tree;
	tree.staticModel = e.entityNode.staticModel;
	tree.dynamicModel = e.entityNode.dynamicModel;
	for (auto const& [ci, cfg] : e.entityNode.configurations)
	{
		auto& t = tree.configurationTrees[ci];
		t.staticModel = cfg.staticModel;
		t.dynamicModel = cfg.dynamicModel;
		for (auto const& [offset, value] : cfg.dynamicModel.localizedStrings)
			t.localeTrees[0].stringsModels[offset / 7].staticModel.strings[offset % 7] = value;
		for (auto const& [ai, au] : cfg.audioUnits)
		{
			auto& at = t.audioUnitTrees[ai];
			at.staticModel = au.staticModel;
			at.dynamicModel = au.dynamicModel;
			for (auto const& [pi, p] : au.streamPortInputs)
				at.streamPortInputTrees[pi] = StreamPortTree{ p.staticModel, p.dynamicModel, p.audioClusters, p.audioMaps };
			for (auto const& [pi, p] : au.streamPortOutputs)
				at.streamPortOutputTrees[pi] = StreamPortTree{ p.staticModel, p.dynamicModel, p.audioClusters, p.audioMaps };
		}
		for (auto const& [k, n] : cfg.streamInputs)
			t.streamInputModels[k] = { n.staticModel, n.dynamicModel };
		for (auto const& [k, n] : cfg.streamOutputs)
			t.streamOutputModels[k] = { n.staticModel, n.dynamicModel };
		for (auto const& [k, n] : cfg.avbInterfaces)
			t.avbInterfaceModels[k] = { n.staticModel, n.dynamicModel };
		for (auto const& [k, n] : cfg.clockSources)
			t.clockSourceModels[k] = { n.staticModel, n.dynamicModel };
		for (auto const& [k, n] : cfg.clockDomains)
			t.clockDomainModels[k] = { n.staticModel, n.dynamicModel };
		for (auto const& [k, n] : cfg.memoryObjects)
			t.memoryObjectModels[k] = { n.staticModel, n.dynamicModel };
	}
	return tree;
}

void fromTree(ControlledEntity& e, EntityTree const& tree)
{
	e.entityNode.staticModel = tree.staticModel;
	e.entityNode.dynamicModel = tree.dynamicModel;
	e.entityNode.configurations.clear();
	for (auto const& [ci, t] : tree.configurationTrees)
	{
		auto& cfg = e.entityNode.configurations[ci];
		cfg.staticModel = t.staticModel;
		cfg.dynamicModel = t.dynamicModel;
		for (auto const& [li, locale] : t.localeTrees)
			for (auto const& [si, strings] : locale.stringsModels)
				for (uint16_t i = 0; i < 7; ++i)
					if (!strings.staticModel.strings[i].str.empty())
						cfg.dynamicModel.localizedStrings[static_cast<uint16_t>(si * 7 + i)] = strings.staticModel.strings[i];
		for (auto const& [ai, at] : t.audioUnitTrees)
		{
			auto& au = cfg.audioUnits[ai];
			au.staticModel = at.staticModel;
			au.dynamicModel = at.dynamicModel;
			auto fill = [](StreamPortNode& p, StreamPortTree const& pt) {
				p.staticModel = pt.staticModel;
				p.dynamicModel = pt.dynamicModel;
				p.audioClusters = pt.audioClusters;
				p.audioMaps = pt.audioMaps;
			};
			for (auto const& [pi, pt] : at.streamPortInputTrees)
				fill(au.streamPortInputs[pi], pt);
			for (auto const& [pi, pt] : at.streamPortOutputTrees)
				fill(au.streamPortOutputs[pi], pt);
		}
		for (auto const& [k, m] : t.streamInputModels)
			cfg.streamInputs[k].staticModel = m.staticModel, cfg.streamInputs[k].dynamicModel = m.dynamicModel;
		for (auto const& [k, m] : t.streamOutputModels)
			cfg.streamOutputs[k].staticModel = m.staticModel, cfg.streamOutputs[k].dynamicModel = m.dynamicModel;
		for (auto const& [k, m] : t.avbInterfaceModels)
			cfg.avbInterfaces[k].staticModel = m.staticModel, cfg.avbInterfaces[k].dynamicModel = m.dynamicModel;
		for (auto const& [k, m] : t.clockSourceModels)
			cfg.clockSources[k].staticModel = m.staticModel, cfg.clockSources[k].dynamicModel = m.dynamicModel;
		for (auto const& [k, m] : t.clockDomainModels)
			cfg.clockDomains[k].staticModel = m.staticModel, cfg.clockDomains[k].dynamicModel = m.dynamicModel;
		for (auto const& [k, m] : t.memoryObjectModels)
			cfg.memoryObjects[k].staticModel = m.staticModel, cfg.memoryObjects[k].dynamicModel = m.dynamicModel;
	}
	e.finalize();
}

// Slots of VirtualEntityBuilder.build (its 25 overloads).
enum BuilderSlot : size_t
{
	BuildTree = 0,
	BuildCalvetro = 5,
	BuildCompatibility = 6,
	BuildEntityNode = 7,
	BuildConfiguration = 8,
	BuildAudioUnit = 10,
	BuildStreamInput = 11,
	BuildStreamOutput = 12,
	BuildAvbInterface = 14,
	BuildClockSource = 15,
	BuildMemoryObject = 16,
	BuildStreamPort = 17,
	BuildAudioCluster = 18,
	BuildClockDomain = 19,
};

template<typename... A>
void build(BuilderDirector* b, size_t slot, A... args)
{
	if (auto fn = b->slot<void (*)(A...)>(slot))
		fn(args...);
}

template<typename Map>
void buildNodes(BuilderDirector* b, size_t slot, ControlledEntity* e, Map& nodes)
{
	for (auto& [k, n] : nodes)
		build(b, slot, static_cast<void*>(e), k, static_cast<void*>(&n.staticModel), static_cast<void*>(&n.dynamicModel));
}
} // namespace

EXPORT void* new_talvoto_controller_model_DefaultedVirtualEntityBuilder__SWIG_0()
{
	return new BuilderDirector();
}
EXPORT void delete_talvoto_controller_model_DefaultedVirtualEntityBuilder(void* self)
{
	delete static_cast<BuilderDirector*>(self);
}
EXPORT void* talvoto_controller_model_DefaultedVirtualEntityBuilder_SWIGUpcast(void* p)
{
	return p;
}
EXPORT void talvoto_controller_model_DefaultedVirtualEntityBuilder_director_connect(void* self, void* s0, void* s1, void* s2, void* s3, void* s4, void* s5, void* s6, void* s7, void* s8, void* s9, void* s10, void* s11, void* s12, void* s13, void* s14, void* s15, void* s16, void* s17, void* s18, void* s19, void* s20, void* s21, void* s22, void* s23, void* s24)
{
	static_cast<BuilderDirector*>(self)->connect({ s0, s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12, s13, s14, s15, s16, s17, s18, s19, s20, s21, s22, s23, s24 });
}

EXPORT void* talvoto_controller_Controller_createVirtualEntityFromEntityModelFile(void* self, char const* filePath, void* builder)
{
	auto* c = static_cast<Controller*>(self);
	auto* b = static_cast<BuilderDirector*>(builder);
	auto r = loadEntityModelFile(filePath ? filePath : "");
	if (r.error != DeserializationError::NoError)
		return new Result{ static_cast<int>(r.error), r.message };
	auto const& proto = r.entities.front();

	// The builder sets the entity's identity and interfaces on the model's tree, then each descriptor.
	auto tree = treeOf(*proto);
	auto e = std::make_unique<ControlledEntity>();
	e->entity = proto->entity;
	e->entity.interfacesInformation.clear();
	build(b, BuildTree, static_cast<void*>(&tree), static_cast<void*>(&e->entity), static_cast<void*>(&e->entity.interfacesInformation));
	CalvetroInfo calvetro;
	build(b, BuildCalvetro, static_cast<void*>(&calvetro), static_cast<void*>(&e->calvetroDynamicState));
	e->calvetroInfo = calvetro;
	build(b, BuildCompatibility, static_cast<void*>(&e->compatibilityFlags), static_cast<void*>(&e->calvetroCompatibilityVersion));
	fromTree(*e, tree);
	build(b, BuildEntityNode, static_cast<void*>(e.get()), static_cast<void*>(&e->entityNode.staticModel), static_cast<void*>(&e->entityNode.dynamicModel));
	if (!e->currentConfiguration())
		return new Result{ static_cast<int>(DeserializationError::ParseError), "the entity model has no configuration " + std::to_string(e->currentConfigurationIndex()) };
	for (auto& [ci, cfg] : e->entityNode.configurations)
	{
		build(b, BuildConfiguration, static_cast<void*>(e.get()), ci, static_cast<void*>(&cfg.staticModel), static_cast<void*>(&cfg.dynamicModel));
		buildNodes(b, BuildAudioUnit, e.get(), cfg.audioUnits);
		buildNodes(b, BuildStreamInput, e.get(), cfg.streamInputs);
		buildNodes(b, BuildStreamOutput, e.get(), cfg.streamOutputs);
		buildNodes(b, BuildAvbInterface, e.get(), cfg.avbInterfaces);
		buildNodes(b, BuildClockSource, e.get(), cfg.clockSources);
		buildNodes(b, BuildMemoryObject, e.get(), cfg.memoryObjects);
		for (auto& [ai, au] : cfg.audioUnits)
		{
			for (auto& [pi, p] : au.streamPortInputs)
				build(b, BuildStreamPort, static_cast<void*>(e.get()), pi, 0x000e, static_cast<void*>(&p.staticModel), static_cast<void*>(&p.dynamicModel));
			for (auto& [pi, p] : au.streamPortOutputs)
				build(b, BuildStreamPort, static_cast<void*>(e.get()), pi, 0x000f, static_cast<void*>(&p.staticModel), static_cast<void*>(&p.dynamicModel));
		}
		for (auto& [k, cluster] : cfg.audioClusters)
			build(b, BuildAudioCluster, static_cast<void*>(e.get()), k, static_cast<void*>(&cluster->staticModel), static_cast<void*>(&cluster->dynamicModel));
		buildNodes(b, BuildClockDomain, e.get(), cfg.clockDomains);
	}
	e->finalize();
	std::vector<std::unique_ptr<ControlledEntity>> list;
	list.push_back(std::move(e));
	std::string message;
	if (!c->addVirtualEntities(list, message))
		return new Result{ static_cast<int>(DeserializationError::DuplicateEntityID), message };
	return new Result{ static_cast<int>(DeserializationError::NoError), {} };
}
