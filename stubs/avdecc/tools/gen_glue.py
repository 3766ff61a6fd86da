#!/usr/bin/env python3
"""Writes src/glue_*.cpp: the mechanical entry points of the stand-in (field get/set, delete, upcast,
collections, flags, value types) for the entry points listed in tools/entry_points.txt, with the
signatures of the C# PINVOKE declarations. Run from stubs/avdecc: python3 tools/gen_glue.py ../.."""
import re, sys, glob, os, collections

root = sys.argv[1]
here = os.path.dirname(os.path.abspath(__file__))
decl = {}
for f in sorted(sum((glob.glob(root + '/' + d + '/**/*PINVOKE*.cs', recursive=True) for d in ('atdeccAutomation', 'avdecc', 'avdeccController', 'avdeccEntityModel')), [])):
    txt = open(f).read()
    for m in re.finditer(r'EntryPoint="(\w+)"\)\]\s*public static extern ([^;]*);', txt):
        s = m.group(2).replace('global::System.Runtime.InteropServices.HandleRef', 'HR').replace('global::System.IntPtr', 'IntPtr').replace('System.IntPtr', 'IntPtr').replace('global::', '')
        mm = re.match(r'(\S+)\s+(\w+)\((.*)\)$', s)
        params = [p.strip().rsplit(' ', 1)[0] for p in mm.group(3).split(',')] if mm.group(3).strip() else []
        decl[m.group(1)] = (mm.group(1), params, os.path.basename(f))

CT = {'HR': 'void*', 'IntPtr': 'void*', 'bool': 'unsigned int', 'int': 'int32_t', 'uint': 'uint32_t', 'short': 'int16_t',
      'ushort': 'uint16_t', 'byte': 'uint8_t', 'sbyte': 'int8_t', 'long': 'int64_t', 'ulong': 'uint64_t', 'float': 'float',
      'double': 'double', 'string': 'char const*', 'void': 'void'}

# C# class (as in the entry point names) -> C++ type of the stand-in
STRUCTS = {
    'talvoto_UniqueIdentifier': 'UniqueIdentifier', 'talvoto_protocol_AcmpStatus': 'AcmpStatus',
    'talvoto_controller_ControlledEntity_Diagnostics': 'Diagnostics',
    'talvoto_controller_ControlledEntity_CompatibilityChangedEvent': 'CompatibilityChangedEvent',
    'talvoto_entity_Entity_InterfaceInformation': 'InterfaceInformation',
    'OptUInt8': 'OptUInt8', 'OptUInt16': 'OptUInt16', 'OptUInt32': 'OptUInt32', 'OptUInt64': 'OptUInt64',
    'OptMsrpFailureCode': 'OptInt', 'OptProbingStatus': 'OptInt', 'OptClockSource': 'OptInt',
    'la_atdeccAutomation_ChannelMapping': 'ChannelMapping', 'la_atdeccAutomation_EntityConfiguration': 'EntityConfiguration',
    'la_atdeccAutomation_EntityConfiguration_ListenerConfiguration': 'ListenerConfiguration',
    'la_atdeccAutomation_EntityConfiguration_TalkerConfiguration': 'TalkerConfiguration', 'SystemUniqueInfo': 'SystemUniqueInfo',
    'talvoto_entity_Entity_CommonInformation': 'Entity', 'OffsetIndexPair': 'OffsetIndexPair',
    'AnsFileInfo': 'AnsFileInfo', 'AnsFileInfosResult': 'AnsFileInfosResult', 'AnsStreamInputInfo': 'AnsStreamInfo', 'AnsStreamOutputInfo': 'AnsStreamInfo',
}
for prefix in ('talvoto_entity_model_', 'talvoto_controller_model_', 'talvoto_raldelio_'):
    for name in ['AudioClusterNodeDynamicModel', 'AudioClusterNodeStaticModel', 'AudioUnitNodeDynamicModel', 'AudioUnitNodeStaticModel',
                 'AvbInterfaceInfo', 'AvbInterfaceNodeDynamicModel', 'AvbInterfaceNodeStaticModel', 'AvdeccFixedString', 'CalvetroDynamicState',
                 'CalvetroInfo', 'CalvetroVersion', 'ClockDomainNodeDynamicModel', 'ClockDomainNodeStaticModel', 'ClockSourceNodeDynamicModel',
                 'ClockSourceNodeStaticModel', 'ConfigurationNodeDynamicModel', 'ConfigurationNodeStaticModel', 'EntityNodeDynamicModel',
                 'EntityNodeStaticModel', 'LocalizedStringReference', 'MemoryObjectNodeStaticModel', 'MemoryObjectNodeDynamicModel', 'MsrpMapping',
                 'SamplingRate', 'StreamDynamicInfo', 'StreamFormat', 'StreamIdentification', 'StreamInputConnectionInfo',
                 'StreamInputNodeDynamicModel', 'StreamNodeDynamicModel', 'StreamNodeStaticModel', 'StreamOutputNodeDynamicModel',
                 'StreamPortNodeDynamicModel', 'StreamPortNodeStaticModel', 'AudioMapNodeStaticModel', 'StreamOutputCounters',
                 'AudioClusterNode', 'AudioUnitNode', 'AvbInterfaceNode', 'ClockDomainNode', 'ClockSourceNode', 'ConfigurationNode',
                 'EntityNode', 'EntityModelNode', 'Node', 'MediaClockChainNode', 'MemoryObjectNode', 'StreamInputNode', 'StreamNode',
                 'StreamOutputNode', 'StreamPortNode', 'StreamPortInputNode', 'StreamPortOutputNode', 'AudioMapNode', 'AsPath', 'AudioMapping',
                 'EntityTree', 'ConfigurationTree', 'AudioUnitTree', 'JackTree', 'LocaleTree', 'StringsNodeModels', 'StringsNodeStaticModel',
                 'StreamInputNodeModels', 'StreamOutputNodeModels', 'AvbInterfaceNodeModels', 'ClockSourceNodeModels', 'ClockDomainNodeModels',
                 'MemoryObjectNodeModels', 'JackNodeStaticModel', 'JackNodeDynamicModel', 'ControlNodeModels']:
        STRUCTS[prefix + name] = name
FLAGS = ['TalkerCapabilities', 'ListenerCapabilities', 'ControllerCapabilities', 'EntityCapabilities', 'PortFlags', 'CalvetroInfoFeaturesFlags',
         'CompatibilityFlags', 'AvbInfoFlags', 'AvbInterfaceFlags', 'StreamFlags', 'JackFlags', 'ConnectionFlags', 'ClockSourceFlags',
         'StreamInfoFlags', 'StreamInfoFlagsEx', 'EntityCounterValidFlags', 'StreamInputCounterValidFlags', 'AvbInterfaceCounterValidFlags',
         'ClockDomainCounterValidFlags', 'StreamOutputCounterValidFlags']
for f in FLAGS:
    STRUCTS[f] = 'BitFlags'
# collections: name -> (kind, C++ type, key C++ type, value C++ type)
COLL = {}
for n, v in [('StreamInputNodeMap', 'StreamInputNode'), ('StreamOutputNodeMap', 'StreamOutputNode'), ('AudioUnitNodeMap', 'AudioUnitNode'),
             ('AvbInterfaceNodeMap', 'AvbInterfaceNode'), ('ClockSourceNodeMap', 'ClockSourceNode'), ('ClockDomainNodeMap', 'ClockDomainNode'),
             ('MemoryObjectNodeMap', 'MemoryObjectNode'), ('ConfigurationNodeMap', 'ConfigurationNode'), ('StreamPortInputNodeMap', 'StreamPortInputNode'),
             ('StreamPortOutputNodeMap', 'StreamPortOutputNode'), ('AudioClusterNodeMap', 'AudioClusterNode'), ('AudioMapNodeMap', 'AudioMapNode'),
             ('LocalizedStringMap', 'AvdeccFixedString'), ('InterfaceInformationMap', 'InterfaceInformation'),
             ('ConfigurationTreeMap', 'ConfigurationTree'), ('AudioUnitTreeMap', 'AudioUnitTree'), ('JackTreeMap', 'JackTree'),
             ('LocaleTreeMap', 'LocaleTree'), ('StringsNodeModelMap', 'StringsNodeModels'), ('ControlNodeModelMap', 'ControlNodeModels'),
             ('StreamInputNodeModelMap', 'StreamInputNodeModels'), ('StreamOutputNodeModelMap', 'StreamOutputNodeModels'),
             ('AvbInterfaceNodeModelMap', 'AvbInterfaceNodeModels'), ('ClockSourceNodeModelMap', 'ClockSourceNodeModels'),
             ('ClockDomainNodeModelMap', 'ClockDomainNodeModels'), ('MemoryObjectNodeModelMap', 'MemoryObjectNodeModels')]:
    COLL[n] = ('map', 'std::map<uint16_t, %s>' % v, 'uint16_t', v)
for n in ['AvbInterfaceCounters', 'ClockDomainCounters', 'StreamInputCounters', 'EntityCounters', 'StreamOutputCounters17221',
          'StreamOutputCountersCalvetro12', 'StreamOutputCountersCalvetroSignalPresence', 'DescriptorCounterArray']:
    COLL[n] = ('map', 'CounterMap', 'int', 'uint32_t')
for n, v in [('SamplingRateSet', 'SamplingRate'), ('StreamFormatSet', 'StreamFormat'), ('RedundantStreamIndexSet', 'uint16_t'),
             ('StreamIdentificationSet', 'StreamIdentification')]:
    COLL[n] = ('set', 'std::set<%s>' % v, v, v)
for n, v in [('AudioMappingVector', 'AudioMapping'), ('MsrpMappingVector', 'MsrpMapping'), ('UniqueIdentifierVector', 'UniqueIdentifier'),
             ('DescriptorVector', 'uint16_t'), ('CompatibilityChangedEvents', 'CompatibilityChangedEvent'), ('MacAddress', 'uint8_t')]:
    COLL[n] = ('vector', 'std::array<uint8_t, 6>' if n == 'MacAddress' else 'std::vector<%s>' % v, 'int', v)
for n, k, v in [('StreamNames', 'uint16_t', 'AvdeccFixedString'), ('StreamFormatMap', 'uint16_t', 'StreamFormat'),
                ('TalkerIdentifications', 'uint16_t', 'StreamIdentification'), ('StreamPresentationTimes', 'uint16_t', 'int64_t'),
                ('AnsFileInfos', 'UniqueIdentifier', 'AnsFileInfo'), ('AnsStreamInputInfos', 'uint16_t', 'AnsStreamInfo'),
                ('AnsStreamOutputInfos', 'uint16_t', 'AnsStreamInfo')]:
    COLL[n] = ('map', 'std::map<%s, %s>' % (k, v), k, v)
COLL['AvdeccFixedStrings'] = ('vector', 'std::array<AvdeccFixedString, 7>', 'int', 'AvdeccFixedString')
COLL['ChannelMappings'] = ('vector', 'std::vector<ChannelMapping>', 'int', 'ChannelMapping')
COLL['MediaClockChainDeque'] = ('vector', 'std::deque<MediaClockChainNode>', 'int', 'MediaClockChainNode')
PRIM = {'uint16_t', 'uint32_t', 'int', 'uint8_t', 'uint64_t'}

def ctype(t, ret=False):
    if t == 'string':
        return 'char*' if ret else 'char const*'
    return CT.get(t, 'void*')

def sig(name):
    r, ps, _ = decl[name]
    args = ', '.join('%s a%d' % (ctype(p), i) for i, p in enumerate(ps))
    return 'EXPORT %s %s(%s)' % (ctype(r, True), name, args)

def split_class(name, suffixes):
    for c in sorted(list(STRUCTS) + list(COLL), key=len, reverse=True):
        for s in suffixes:
            if name.startswith(c + '_') and re.fullmatch(s, name[len(c) + 1:]):
                return c, name[len(c) + 1:]
    return None, None

def conv_in(ptype, ctype_):
    return ('*static_cast<%s*>(a{i})' % ctype_) if ptype == 'HR' else ('static_cast<%s>(a{i})' % ctype_)

def value_out(rtype, expr, ctype_):
    if rtype == 'IntPtr':
        return 'return const_cast<void*>(static_cast<void const*>(&%s));' % expr
    if rtype == 'bool':
        return 'return (%s) ? 1u : 0u;' % expr
    if rtype == 'string':
        return 'return dupString(%s);' % expr
    return 'return static_cast<%s>(%s);' % (ctype(rtype), expr)

def gen(name):
    r, ps, _ = decl[name]
    # the default (empty) notifications of Controller.DefaultedObserver
    if re.fullmatch(r'talvoto_controller_Controller_DefaultedObserver_on\w+', name) and r == 'void':
        return ''
    # delete / new / upcast
    m = re.fullmatch(r'delete_(\w+)', name)
    if m and (m.group(1) in STRUCTS or m.group(1) in COLL):
        t = STRUCTS.get(m.group(1)) or COLL[m.group(1)][1]
        return 'delete static_cast<%s*>(a0);' % t
    m = re.fullmatch(r'new_(\w+?)(?:__SWIG_(\d+))?', name)
    if m and (m.group(1) in STRUCTS or m.group(1) in COLL):
        t = STRUCTS.get(m.group(1)) or COLL[m.group(1)][1]
        if not ps:
            return 'return new %s();' % t
        if ps == ['HR'] and decl_copy(m.group(1)):
            return 'return new %s(*static_cast<%s*>(a0));' % (t, t)
        if len(ps) == 1 and t.startswith('Opt'):
            return 'return new %s(a0);' % t
        return None
    if name.endswith('_SWIGUpcast'):
        return 'return a0;'
    # fields
    c, rest = split_class(name, [r'\w+_get', r'\w+_set'])
    if c and c in STRUCTS:
        t = STRUCTS[c]
        field = rest[:-4]
        if rest.endswith('_get'):
            if r == 'IntPtr':
                return 'return fieldPtr(static_cast<%s*>(a0)->%s);' % (t, field)
            return value_out(r, 'static_cast<%s*>(a0)->%s' % (t, field), None).replace('&', '') if r != 'string' else 'return dupString(static_cast<%s*>(a0)->%s);' % (t, field)
        if ps[1] == 'HR':
            return 'fieldSet(static_cast<%s*>(a0)->%s, a1);' % (t, field)
        return 'static_cast<%s*>(a0)->%s = static_cast<std::decay_t<decltype(static_cast<%s*>(a0)->%s)>>(a1);' % (t, field, t, field)
    # flags
    c, rest = split_class(name, [r'test', r'set', r'reset', r'Equals', r'count'])
    if c and STRUCTS.get(c) == 'BitFlags':
        if rest == 'test':
            return 'return static_cast<BitFlags*>(a0)->test(static_cast<uint32_t>(a1));'
        if rest == 'set':
            return 'static_cast<BitFlags*>(a0)->set(static_cast<uint32_t>(a1));' + (' return a0;' if r == 'IntPtr' else '')
        if rest == 'reset':
            return 'static_cast<BitFlags*>(a0)->reset(static_cast<uint32_t>(a1));' + (' return a0;' if r == 'IntPtr' else '')
        if rest == 'Equals':
            return 'return static_cast<BitFlags*>(a0)->value == static_cast<BitFlags*>(a1)->value;'
        if rest == 'count':
            return 'return static_cast<%s>(__builtin_popcount(static_cast<BitFlags*>(a0)->value));' % ctype(r)
    # opt
    c, rest = split_class(name, [r'has_value', r'value'])
    if c and STRUCTS.get(c, '').startswith('Opt'):
        t = STRUCTS[c]
        if rest == 'has_value':
            return 'return static_cast<%s*>(a0)->has_value();' % t
        return 'if (!static_cast<%s*>(a0)->has_value()) { raise(MODULE, "bad optional access"); return {}; } return static_cast<%s>(**static_cast<%s*>(a0));' % (t, ctype(r), t)
    # collections
    c, rest = split_class(name, [r'\w+'])
    if c and c in COLL:
        kind, t, k, v = COLL[c]
        self_ = 'static_cast<%s*>(a0)' % t
        kin = conv_in(ps[1], k).format(i=1) if len(ps) > 1 else None
        if rest == 'size':
            return 'return static_cast<%s>(%s->size());' % (ctype(r), self_)
        if rest == 'empty':
            return 'return %s->empty();' % self_
        if rest == 'Clear':
            return '%s->clear();' % self_ if kind != 'vector' or 'array' not in t else None
        if kind == 'map':
            if rest == 'getitem':
                body = 'auto it = %s->find(%s); if (it == %s->end()) { raise(MODULE, "key not found"); return {}; } ' % (self_, kin, self_)
                return body + ('return &it->second;' if r == 'IntPtr' else 'return static_cast<%s>(it->second);' % ctype(r))
            if rest == 'ContainsKey':
                return 'return %s->count(%s) != 0;' % (self_, kin)
            if rest == 'create_iterator_begin':
                return 'return new %s::iterator(%s->begin());' % (t, self_)
            if rest == 'get_next_key':
                if r == 'IntPtr':
                    return 'auto& it = *static_cast<%s::iterator*>(a1); auto const* k = &it->first; ++it; return const_cast<void*>(static_cast<void const*>(k));' % t
                return 'auto& it = *static_cast<%s::iterator*>(a1); auto k = it->first; ++it; return static_cast<%s>(k);' % (t, ctype(r))
            if rest == 'destroy_iterator':
                return 'delete static_cast<%s::iterator*>(a1);' % t
            if rest in ('Add', 'setitem'):
                val = conv_in(ps[2], v).format(i=2)
                return '(*%s)[%s] = %s;' % (self_, kin, val)
            if rest == 'Remove':
                return 'return %s->erase(%s) != 0;' % (self_, kin)
        if kind == 'set':
            if rest == 'Contains':
                return 'return %s->count(%s) != 0;' % (self_, kin)
            if rest == 'Add':
                return 'return %s->insert(%s).second;' % (self_, kin)
            if rest == 'Remove':
                return 'return %s->erase(%s) != 0;' % (self_, kin)
            if rest == 'getitem':
                body = 'auto it = %s->find(%s); if (it == %s->end()) { raise(MODULE, "item not found"); return {}; } ' % (self_, kin, self_)
                return body + ('return const_cast<void*>(static_cast<void const*>(&*it));' if r == 'IntPtr' else 'return static_cast<%s>(*it);' % ctype(r))
            if rest == 'create_iterator_begin':
                return 'return new %s::iterator(%s->begin());' % (t, self_)
            if rest == 'get_next':
                return ('auto& it = *static_cast<%s::iterator*>(a1); auto const* p = &*it; ++it; return const_cast<void*>(static_cast<void const*>(p));' % t) if r == 'IntPtr' else ('auto& it = *static_cast<%s::iterator*>(a1); auto x = *it; ++it; return static_cast<%s>(x);' % (t, ctype(r)))
            if rest == 'destroy_iterator':
                return 'delete static_cast<%s::iterator*>(a1);' % t
        if kind == 'vector':
            if rest == 'getitem':
                body = 'if (a1 < 0 || static_cast<size_t>(a1) >= %s->size()) { raise(MODULE, "index out of range"); return {}; } ' % self_
                return body + ('return &(*%s)[a1];' % self_ if r == 'IntPtr' else 'return static_cast<%s>((*%s)[a1]);' % (ctype(r), self_))
            if rest == 'setitem':
                return 'if (a1 >= 0 && static_cast<size_t>(a1) < %s->size()) (*%s)[a1] = %s;' % (self_, self_, conv_in(ps[2], v).format(i=2))
            if rest == 'Add':
                return '%s->push_back(%s);' % (self_, conv_in(ps[1], v).format(i=1))
            if rest == 'AddRange':
                return 'auto const& o = *static_cast<%s*>(a1); %s->insert(%s->end(), o.begin(), o.end());' % (t, self_, self_)
            if rest == 'back':
                return 'if (%s->empty()) { raise(MODULE, "empty"); return {}; } return &%s->back();' % (self_, self_)
            if rest == 'front':
                return 'if (%s->empty()) { raise(MODULE, "empty"); return {}; } return &%s->front();' % (self_, self_)
    return None

def decl_copy(cls):
    return True

MODULES = {'avdeccPINVOKE.EntryPoints.cs': 'avdecc', 'avdeccPINVOKE.cs': 'avdecc', 'avdeccEntityModelPINVOKE.cs': 'em',
           'avdeccControllerPINVOKE.cs': 'controller', 'atdeccAutomationPINVOKE.cs': 'automation'}
MODENUM = {'avdecc': 'Module::Avdecc', 'em': 'Module::EntityModel', 'controller': 'Module::Controller', 'automation': 'Module::Automation'}
wanted = [l.split('#')[0].strip() for l in open(os.path.join(here, 'entry_points.txt'))]
wanted = list(dict.fromkeys(w for w in wanted if w))
handwritten = set()
for f in glob.glob(os.path.join(here, '..', 'src', '*.cpp')):
    if os.path.basename(f).startswith('glue_'):
        continue
    handwritten |= set(re.findall(r'EXPORT [^(]*?\b(\w+)\(', open(f).read()))
out = collections.defaultdict(list)
missing = []
for w in wanted:
    if w in handwritten:
        continue
    if w not in decl:
        missing.append(w + ' (not declared)')
        continue
    body = gen(w)
    if body is None:
        missing.append(w)
        continue
    mod = MODULES.get(decl[w][2], 'avdecc')
    out[mod].append('%s\n{\n\t%s\n}\n' % (sig(w), body.replace('MODULE', MODENUM[mod])))
for mod, items in out.items():
    with open(os.path.join(here, '..', 'src', 'glue_%s.cpp' % mod), 'w') as f:
        f.write('// Stand-in for the native library "avdecc": generated by tools/gen_glue.py (field access, collections, value\n// types of module %s).\n#include "glue.hpp"\n#include "automation.hpp"\n\nusing namespace stub;\n\n' % mod)
        f.write('\n'.join(items))
for m in missing:
    print('NOT GENERATED:', m)
