#!/bin/bash
# Starts MariaDB with the schema loaded, builds the site and serves it on http://localhost:19523/.
# Usage: bash tools/start-site.sh
root="$(cd "$(dirname "$0")/.." && pwd)"
bash "$root/tools/mariadb-start.sh" || exit 1
dotnet build "$root/007_SQLDocumentsWeb/SQLDocuments.Web.csproj" || exit 1
exec mono "$root/007_SQLDocumentsWeb/src/bin/SiteHost.exe" "$root/007_SQLDocumentsWeb/src" http://localhost:19523/
