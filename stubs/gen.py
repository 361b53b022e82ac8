#!/usr/bin/env python3
"""Generates the C source of one document engine stand-in library from a VPEDLL.cs file.

    gen.py --edition N VPEDLL.cs CALLER.cs... > out.c

The output includes engine.c, declares every engine function that the callers use with the C
signature that its C# declaration gives (so that the compiler checks engine.c against it), writes
the plain settings accessors and the UTF-16 (U) variants that engine.c leaves to it, and exports
each function under the ordinal that the declaration binds to ("#N"), as Mono looks it up.
"""
import argparse
import re
import sys

DECL = re.compile(
    r'\[DllImport\(\s*"([^"]+)"\s*,\s*EntryPoint\s*=\s*"#(\d+)"[^\]]*\]\s*(?:\[[^\]]*\]\s*)*'
    r'public\s+static\s+extern\s+([\w.\[\]]+)\s+(\w+)\s*\(((?:[^()]|\([^()]*\))*)\)\s*;')


class Param:
    def __init__(self, text):
        wide = re.search(r'MarshalAs\(UnmanagedType\.LPWStr\)', text) is not None
        words = re.sub(r'\[[^\]]*\]\s*', '', text).split()
        self.name = words[-1]
        self.cs = ' '.join(words[:-1]).replace('System.Text.', '')
        self.wide = wide

    @property
    def c(self):
        return c_type(self.cs, self.wide)


def c_type(cs, wide=False):
    types = {
        'void': 'void', 'int': 'int', 'uint': 'unsigned int', 'double': 'double', 'IntPtr': 'void *',
        'string': 'const uint16_t *' if wide else 'const char *',
        'StringBuilder': 'uint16_t *' if wide else 'char *',
        'ref uint': 'unsigned int *', 'ref int': 'int *', 'ref double': 'double *',
        'VPE_MSG_CALLBACK': 'VPE_MSG_CALLBACK',
    }
    if cs not in types:
        sys.exit('gen.py: no C type for ' + cs)
    return types[cs]


class Decl:
    def __init__(self, m):
        self.dll, self.ordinal, self.cs_ret, self.name, params = m.groups()
        self.params = [Param(p) for p in params.split(',') if p.strip()]

    @property
    def ret(self):
        return c_type(self.cs_ret)

    def signature(self):
        params = ', '.join(p.c + ('' if p.c.endswith('*') else ' ') + p.name for p in self.params)
        ret = self.ret + ('' if self.ret.endswith('*') else ' ')
        return '%s%s(%s)' % (ret, self.name, params or 'void')


def strip_comments(text):
    text = re.sub(r'/\*.*?\*/', '', text, flags=re.S)
    return re.sub(r'//[^\n]*', '', text)


def setting_name(name):
    return name[len('VpeSet'):] if name.startswith('VpeSet') else name[len('VpeGet'):]


def accessor(d):
    """A plain setting accessor: VpeSetX(hDoc, value) keeps the value, VpeGetX(hDoc) gives it back."""
    p = d.params
    key = setting_name(d.name)
    if d.name.startswith('VpeSet') and d.ret in ('void', 'int') and len(p) == 2 and p[0].cs == 'IntPtr':
        done = '' if d.ret == 'void' else '\treturn 1;\n'
        if p[1].cs in ('int', 'double'):
            return '%s\n{\n\tset_num(%s, "%s", %s);\n%s}\n' % (d.signature(), p[0].name, key, p[1].name, done)
        if p[1].cs == 'string' and not p[1].wide:
            return '%s\n{\n\tset_str(%s, "%s", %s);\n%s}\n' % (d.signature(), p[0].name, key, p[1].name, done)
    if d.name.startswith('VpeGet') and len(p) == 1 and p[0].cs == 'IntPtr' and d.ret in ('int', 'double'):
        return '%s\n{\n\treturn (%s)get_num(%s, "%s");\n}\n' % (d.signature(), d.ret, p[0].name, key)
    return None


def wide_variant(d, decls):
    """VpeXU: the same as VpeX, with its text in UTF-16."""
    twin = decls.get(d.name[:-1]) if d.name.endswith('U') else None
    if twin is None or len(twin.params) != len(d.params):
        return None
    before, query, args, after = [], [], [], []
    skip = False
    for i, p in enumerate(d.params):
        if skip:
            skip = False
        elif p.c == 'const uint16_t *':
            before.append('\tchar *%s8 = wide_to_utf8(%s);' % (p.name, p.name))
            after.append('\tfree(%s8);' % p.name)
            query.append(p.name + '8')
            args.append(p.name + '8')
        elif p.c == 'uint16_t *' and d.params[i + 1].c == 'int':
            size = d.params[i + 1].name
            before.append('\tchar *%s8 = calloc((size_t)(%s > 0 ? %s : 0) * 3 + 1, 1);' % (p.name, size, size))
            after.insert(0, '\tutf8_to_wide(%s8, %s, %s);' % (p.name, p.name, size))
            after.append('\tfree(%s8);' % p.name)
            query += [p.name + '8', '%s * 3 + 1' % size]
            args += [p.name + '8', '%s * 3 + 1' % size]
            skip = True
        elif p.c == 'uint16_t *' and d.params[i + 1].c == 'unsigned int *':
            # asks the size of the UTF-8 text first, then fills a buffer of that size
            size = d.params[i + 1].name
            before.append('\tunsigned int %s8_size = 0;' % p.name)
            before.append('\tchar *%s8;' % p.name)
            query += ['NULL', '&%s8_size' % p.name]
            args += [p.name + '8', '&%s8_size' % p.name]
            after.insert(0, '\t*%s = utf8_to_wide(%s8, %s, %s != NULL ? *%s : 0);' % (size, p.name, p.name, p.name, size))
            after.append('\tfree(%s8);' % p.name)
            skip = True
        else:
            query.append(p.name)
            args.append(p.name)
    lines = list(before)
    if query != args:
        lines.append('\t%s(%s);' % (twin.name, ', '.join(query)))
        lines += ['\t%s8 = calloc(%s8_size + 1, 1);' % (p.name, p.name) for p in d.params if p.c == 'uint16_t *']
    result = '' if d.ret == 'void' else '%sresult = ' % (d.ret + ('' if d.ret.endswith('*') else ' '))
    lines.append('\t%s%s(%s);' % (result, twin.name, ', '.join(args)))
    lines += after
    if d.ret != 'void':
        lines.append('\treturn result;')
    return twin, '%s\n{\n%s\n}\n' % (d.signature(), '\n'.join(lines))


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--edition', type=int, required=True)
    ap.add_argument('--engine', default='engine.c')
    ap.add_argument('vpedll')
    ap.add_argument('callers', nargs='+')
    a = ap.parse_args()

    decls = {}
    for m in DECL.finditer(strip_comments(open(a.vpedll, encoding='utf-8-sig').read())):
        d = Decl(m)
        decls[d.name] = d
    called = set()
    for f in a.callers:
        called |= set(re.findall(r'\bVPEDLL\.(\w+)', strip_comments(open(f, encoding='utf-8-sig').read())))
    engine = open(a.engine, encoding='utf-8').read()
    written = set(re.findall(r'^[A-Za-z_][\w \t]*?[\s*](Vpe\w+)\([^;]*$', engine, flags=re.M))

    dll = {d.dll for d in decls.values()}
    if len(dll) != 1:
        sys.exit('gen.py: %s binds to %s' % (a.vpedll, ', '.join(sorted(dll))))
    dll = dll.pop()
    digits = re.search(r'(\d)(\d)\.dll$', dll, flags=re.I)

    out = ['/* Generated by stubs/gen.py from %s: the stand-in library %s. */' % (a.vpedll, dll),
           '#define ENGINE_DLL "%s"' % dll,
           '#define ENGINE_EDITION %d' % a.edition,
           '#define ENGINE_VERSION 0x%02X%02X' % (int(digits.group(1)), int(digits.group(2)) * 10),
           '#include "%s"' % a.engine, '']
    missing, made, todo = [], [], sorted(called)
    needed = set()
    while todo:
        name = todo.pop(0)
        if name in needed:
            continue
        needed.add(name)
        if name not in decls:
            sys.exit('gen.py: %s calls %s, which %s does not declare' % (a.callers[0], name, a.vpedll))
        d = decls[name]
        if name in written:
            continue
        code = accessor(d)
        if code is None:
            wide = wide_variant(d, decls)
            if wide is not None:
                twin, code = wide
                todo.append(twin.name)
        if code is None:
            missing.append(d.signature())
        else:
            made.append(code)
    if missing:
        sys.exit('gen.py: engine.c lacks:\n  ' + '\n  '.join(missing))
    out += ['%s;' % decls[n].signature() for n in sorted(needed)]
    out += [''] + made
    for n in sorted(called):
        d = decls[n]
        out.append('extern __typeof__(%s) %s_%s __asm__("\\"#%s\\"") __attribute__((alias("%s")));' % (n, n, d.ordinal, d.ordinal, n))
    print('\n'.join(out))


if __name__ == '__main__':
    main()
