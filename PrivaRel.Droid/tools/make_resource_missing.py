#!/usr/bin/env python3
# Makes src/Resource.Missing.cs with aapt2 (Debian's aapt package) from AndroidManifest.xml and Resources/:
# the ids of the resources that the first commit's Resource pieces (src/Resource*.cs) don't hold.
# Every id the pieces hold is passed to aapt2 as a stable id, so the pieces keep their values and
# new names get ids clear of them. As Xamarin does, file names are lowercased for aapt and the C#
# name is the file name as it is on disk.
import glob, os, re, shutil, subprocess, sys, tempfile

PART = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
FRAMEWORK = '/usr/share/android-framework-res/framework-res.apk'
TYPES = {'Animation': 'anim', 'Animator': 'animator', 'Array': 'array', 'Attribute': 'attr', 'Boolean': 'bool',
         'Color': 'color', 'Dimension': 'dimen', 'Drawable': 'drawable', 'Id': 'id', 'Integer': 'integer',
         'Layout': 'layout', 'Menu': 'menu', 'Mipmap': 'mipmap', 'Raw': 'raw', 'String': 'string', 'Style': 'style'}
CLASSES = {v: k for k, v in TYPES.items()}
FILE_TYPES = {'anim', 'animator', 'drawable', 'layout', 'menu', 'mipmap', 'raw'}

# The pieces' ids: class -> {name: value}.
pieces = {}
for path in glob.glob(os.path.join(PART, 'src', 'Resource*.cs')):
    if path.endswith('Resource.Missing.cs'):
        continue
    cls = None
    for line in open(path, encoding='utf-8-sig'):
        m = re.match(r'\s*public (?:partial )?class (\w+)', line)
        if m:
            cls = m.group(1)
        m = re.search(r'public const int (\w+) = (\d+);', line)
        if m and cls in TYPES:
            pieces.setdefault(cls, {})[m.group(1)] = int(m.group(2))

work = tempfile.mkdtemp()
try:
    # Resources with lowercased file names; disk[(type, lowercased)] = the name on disk.
    res, disk, styles = os.path.join(work, 'res'), {}, {}
    for folder in sorted(os.listdir(os.path.join(PART, 'Resources'))):
        os.makedirs(os.path.join(res, folder))
        for f in os.listdir(os.path.join(PART, 'Resources', folder)):
            src = os.path.join(PART, 'Resources', folder, f)
            shutil.copy(src, os.path.join(res, folder, f.lower()))
            disk[(folder.split('-')[0], os.path.splitext(f)[0].lower())] = os.path.splitext(f)[0]
            if folder.startswith('values'):
                for name in re.findall(r'<style name="([^"]+)"', open(src, encoding='utf-8').read()):
                    styles[name.replace('.', '_')] = name

    manifest = os.path.join(PART, 'AndroidManifest.xml')
    package = re.search(r'package="([^"]+)"', open(manifest, encoding='utf-8').read()).group(1)
    with open(os.path.join(work, 'stable.txt'), 'w', encoding='utf-8') as out:
        for cls, names in pieces.items():
            t = TYPES[cls]
            for name, value in names.items():
                name = name.lower() if t in FILE_TYPES else styles.get(name, name) if t == 'style' else name
                out.write('%s:%s/%s = 0x%08x\n' % (package, t, name, value))

    subprocess.run(['aapt2', 'compile', '--dir', res, '-o', os.path.join(work, 'res.zip')], check=True)
    # A type that only new names fill gets a type id of its own from aapt2: such names are then given the pieces'
    # type id, after the pieces' last id of their type, as stable ids, and aapt2 links once more.
    for last in (False, True):
        subprocess.run(['aapt2', 'link', '-I', FRAMEWORK, '--manifest', manifest, '--stable-ids', os.path.join(work, 'stable.txt'),
                        '--output-text-symbols', os.path.join(work, 'R.txt'), '-o', os.path.join(work, 'app.apk'),
                        os.path.join(work, 'res.zip')], check=True)

        missing, moved = {}, {}
        for line in open(os.path.join(work, 'R.txt'), encoding='utf-8'):
            kind, t, name, value = line.split(None, 3)
            if kind != 'int' or t not in CLASSES:
                continue
            cls, value = CLASSES[t], int(value, 16)
            held, top = pieces.get(cls, {}).get(disk.get((t, name), name)), max(pieces.get(cls, {}).values(), default=value)
            if held is None and value >> 16 != top >> 16:
                if last:
                    sys.exit('aapt2 gave %s.%s 0x%08x, the pieces\' type id is 0x%04x' % (cls, name, value, top >> 16))
                moved.setdefault(cls, []).append((t, styles.get(name, name) if t == 'style' else name))
            elif held is None:
                missing.setdefault(cls, []).append((disk.get((t, name), name), value))
            elif held != value:
                sys.exit('aapt2 gave %s.%s 0x%08x, the pieces hold 0x%08x' % (cls, name, value, held))
        if not moved:
            break
        with open(os.path.join(work, 'stable.txt'), 'a', encoding='utf-8') as out:
            for cls, names in moved.items():
                for i, (t, name) in enumerate(names, 1):
                    out.write('%s:%s/%s = 0x%08x\n' % (package, t, name, max(pieces[cls].values()) + i))
finally:
    shutil.rmtree(work)

lines = ['#pragma warning disable 1591', '', 'namespace PrivaRel.Droid', '{',
         '\t// Made by tools/make_resource_missing.py from aapt2\'s symbols for Resources/: the names that the',
         '\t// other Resource pieces lack.', '\tpublic partial class Resource', '\t{']
for cls in sorted(missing):
    lines += ['\t\tpublic partial class %s' % cls, '\t\t{']
    lines += ['\t\t\tpublic const int %s = %d; // 0x%08x' % (n, v, v) for n, v in sorted(missing[cls])]
    lines += ['\t\t}', '']
lines[-1:] = ['\t}', '}', '#pragma warning restore 1591', '']
open(os.path.join(PART, 'src', 'Resource.Missing.cs'), 'w', encoding='utf-8').write('\n'.join(lines))
print('Resource.Missing.cs: %d names' % sum(len(v) for v in missing.values()))
