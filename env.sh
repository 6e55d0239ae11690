# Sourced by test.sh and run.sh: installs the Debian packages that are missing and sets up the Firebird embedded engine.
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
dpkg -s libfbclient2 >/dev/null 2>&1 || need="$need libfbclient2"
dpkg -s firebird3.0-server-core >/dev/null 2>&1 || need="$need firebird3.0-server-core"
if [ -n "$need" ]; then
	apt-get update -q
	DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need
fi
export FIREBIRD="$(dirname "$(dpkg -L firebird3.0-server-core | grep '/plugins/libEngine12.so$')")/.."
# Each run keeps the embedded engine's lock files to itself.
export FIREBIRD_LOCK="$(mktemp -d)"
