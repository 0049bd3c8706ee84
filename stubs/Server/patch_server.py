#!/usr/bin/env python3
# Stand-in for the game's patch server (CDN) on 127.0.0.1, and for the editor's asset-bundle build
# that feeds it. Not built by Stubs.csproj; run with python3 (standard library only).
#
# On start it packs the data under Assets (less Resources and StreamingAssets) into asset bundles
# as the Unity stand-in reads them (a bundle is a zip of asset files under their project paths, a
# group manifest a zip holding the JSON entry "AssetBundleManifest"), in the layout the client's
# LoadProfiles asks for:
#   Windows.mab/firstbundle.ab              the AssetBundleTable (asset path -> bundle, sizes, CRCs)
#   Windows.mab/<group>.mab/<group>.mab     the group manifest (bundle hashes and dependencies)
#   Windows.mab/<group>.mab/<bundle>.ab     the bundles: one per folder under Assets/Res, one per other
#                                           folder under Assets, scene_0.ab for Assets/Res/Scene
#   Windows.mab/Version.txt                 "reviewAppVer reviewServerIdx needUpdateAppVer"
# The bundles are written to Assets/StreamingAssets/Windows.mab, where a player build ships its
# in-app copies, and listed (name, CRC, hash) in Assets/Resources/Config/AssetBundleInApp.asset,
# so a fresh client finds every bundle in the app and has nothing to download. The server then
# answers GET /asset/<path> from that folder, and /asset/announce/<file> (the login window's
# notices and server names) from stubs/Server/announce. Build the game first (dotnet build host/Host.csproj),
# which puts the script assembly at Assets/Res/Hotfix/ILScript.dll.bytes for its bundle.
#
#   python3 stubs/Server/patch_server.py [--port 8080] [--build-only]
import argparse
import hashlib
import http.server
import io
import json
import os
import sys
import time
import zipfile
import zlib

ROOT = os.path.abspath(os.path.join(os.path.dirname(__file__), '..', '..'))
ASSETS = os.path.join(ROOT, 'Assets')
NOT_BUNDLED = ('Resources', 'StreamingAssets')   # built into the app, not into bundles
OUT = os.path.join(ROOT, 'Assets', 'StreamingAssets')
ANNOUNCE = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'announce')
PLATFORM_FOLDER = 'Windows.mab'        # LoadProfiles for RuntimePlatform.WindowsPlayer, app version x.0.x
PLATFORM_NAME = 'WindowsPlayer'        # AssetBundleTable.TargetPath(platform)
GROUP = 'res'
SCENE_BUNDLE = 'scene_0.ab'
# Version.txt: review builds are those at or above app version 1 (the stand-in app is 1.0.0, i.e. 0);
# review server index 0; no forced app update.
VERSION_TXT = '1 0 0'


def zip_bytes(entries):
    """A zip of (name, bytes) written the same way every time, so equal data gives equal hashes."""
    buf = io.BytesIO()
    with zipfile.ZipFile(buf, 'w', zipfile.ZIP_DEFLATED) as z:
        for name, data in sorted(entries):
            info = zipfile.ZipInfo(name, date_time=(1980, 1, 1, 0, 0, 0))
            info.compress_type = zipfile.ZIP_DEFLATED
            info.external_attr = 0o644 << 16
            z.writestr(info, data)
    return buf.getvalue()


def bundle_name_of(rel):
    """Assets/Res/<Folder>/... -> <folder>.ab, Assets/Res/Scene/... -> scene_0.ab,
    Assets/<Other>/... -> <other>.ab."""
    parts = rel.split('/')
    if parts[1] != 'Res':
        return parts[1].lower() + '.ab'
    if len(parts) < 4:
        return 'res.ab'
    if parts[2] == 'Scene':
        return SCENE_BUNDLE
    return parts[2].lower() + '.ab'


def write(path, data):
    os.makedirs(os.path.dirname(path), exist_ok=True)
    with open(path, 'wb') as f:
        f.write(data)


def build():
    bundles = {}
    for folder, dirs, files in os.walk(ASSETS):
        if folder == ASSETS:
            dirs[:] = [d for d in dirs if d not in NOT_BUNDLED]
            continue
        for f in files:
            if f.endswith('.meta') or f.startswith('.'):
                continue
            full = os.path.join(folder, f)
            rel = os.path.relpath(full, ROOT).replace(os.sep, '/')
            with open(full, 'rb') as fh:
                bundles.setdefault(bundle_name_of(rel), []).append((rel, fh.read()))

    out = os.path.join(OUT, PLATFORM_FOLDER)
    group_dir = os.path.join(out, GROUP + '.mab')
    infos, manifest, in_app = [], [], []
    for name in sorted(bundles):
        data = zip_bytes(bundles[name])
        write(os.path.join(group_dir, name), data)
        digest = hashlib.md5(data).hexdigest()
        crc = zlib.crc32(data) & 0xFFFFFFFF
        infos.append({'name': name, 'group': GROUP, 'totalSize': len(data), 'crc': crc,
                      'AssetPaths': sorted(p.lower() for p, _ in bundles[name])})
        manifest.append({'name': name, 'hash': digest, 'dependencies': []})
        in_app.append({'name': name, 'crc': crc, 'hash': digest})

    write(os.path.join(group_dir, GROUP + '.mab'),
          zip_bytes([('AssetBundleManifest', json.dumps({'bundles': manifest}, indent=1).encode())]))

    table = {'$type': 'AssetBundleTable', '_buildDate': time.strftime('%Y/%m/%d %H:%M:%S'), '_versionID': 1,
             'AssetBundleGroups': [{'GroupName': GROUP, 'assetBundleInfos': infos}], 'BundleSAInfos': []}
    table_path = 'Assets/AssetGraph/AssetBundleTable/%s/AssetBundleTable.asset' % PLATFORM_NAME
    write(os.path.join(out, 'firstbundle.ab'), zip_bytes([(table_path, json.dumps(table, indent=1).encode())]))
    write(os.path.join(out, 'Version.txt'), VERSION_TXT.encode())

    in_app_asset = {'$type': 'AssetBundleInApp', 'datas': in_app}
    write(os.path.join(ROOT, 'Assets', 'Resources', 'Config', 'AssetBundleInApp.asset'),
          (json.dumps(in_app_asset, indent=2) + '\n').encode())
    print('patch server: %d bundles built under %s' % (len(infos), os.path.relpath(out, ROOT)), flush=True)


class Handler(http.server.SimpleHTTPRequestHandler):
    def __init__(self, *args, **kwargs):
        super().__init__(*args, directory=OUT, **kwargs)

    def translate_path(self, path):
        # /asset/<folder>/<file>?v=<time> -> Assets/StreamingAssets/<folder>/<file>
        path = path.split('?', 1)[0]
        if not path.startswith('/asset/'):
            return os.path.join(OUT, '__none__')
        # the login window's notices and server names: stubs/Server/announce/<Lang>_<Name>.txt
        if path.startswith('/asset/announce/'):
            return os.path.join(ANNOUNCE, os.path.basename(path))
        return super().translate_path('/' + path[len('/asset/'):].lstrip('/'))

    def list_directory(self, path):
        self.send_error(404)
        return None

    def log_message(self, fmt, *args):
        sys.stdout.write('patch server: %s\n' % (fmt % args))
        sys.stdout.flush()


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--port', type=int, default=8080)
    ap.add_argument('--build-only', action='store_true')
    args = ap.parse_args()
    build()
    if args.build_only:
        return
    server = http.server.ThreadingHTTPServer(('127.0.0.1', args.port), Handler)
    print('patch server: listening on http://127.0.0.1:%d/asset/' % args.port, flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
